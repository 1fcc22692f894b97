/*
 * Shows a value before and after a level-up through two value objects, with optional text attached
 * to attachObject and a weapon symbol icon. SetContent fills it, and Hide and Show toggle it.
 */
using UnityEngine;

public class LevelUpParameter : MonoBehaviour
{
	#region ---値設定
	private enum GaugeID
	{
		Before = 0,
		After,
		Max,
	}

	public GameObject attachObject;					// ラベルを張り付けるオブジェクト.
	public GameObject valueBeforeObject;			// 成長前の値オブジェクト.
	public GameObject valueAfterObject;				// 成長後の値オブジェクト.

	public AtlasSprite weaponSymbolIcon;			// 武器シンボルアイコン	.
	#endregion

	#region ---Mono派生.

	void Start ()
	{
	}

	void Update ()
	{
	}

	/// <summary>
	/// ガジェットセット.
	/// </summary>
	public void SetContent(int _beforeValue, int _afterValue, string _attachText = null, string _identifer = null)
	{
	}

	/// <summary>
	/// 隠す.
	/// </summary>
	public void Hide()
	{
	}
	
	/// <summary>
	/// 表示する.
	/// </summary>
	public void Show()
	{
	}
	#endregion
}
