using UnityEngine;

/// <summary>
/// Test component that opens the serialized url in a WebViewObject and closes it again on the close
/// button.
/// </summary>
public class WebViewSample : MonoBehaviour
{
	/// <summary>
	/// URL.
	/// </summary>
	[SerializeField]
	private	string		url;

	/// <summary>
	/// WebViewオブジェクト.
	/// </summary>
	private	WebViewObject	webViewObject;

	/// <summary>
	/// 開始.
	/// </summary>
	void Start()
	{
	}
	
	/// <summary>
	/// 閉じるボタン押下.
	/// </summary>
	void OnClose()
	{
	}

	/// <summary>
	/// 閉じる.
	/// </summary>
	void Close()
	{
	}

	/// <summary>
	/// コールバック
	/// </summary>
	/// <param name="msg">メッセージ</param>
	void cb(string msg)
	{
	}
}
