/*
 * Lays out a fixed-size window sprite and rewrites the explanation text before showing it. A line
 * break and "[2]" go before each "[1]" marker, each "Ⅰ" becomes "ⅠⅡ", and each "Ⅲ" becomes "ⅢⅡ".
 */
using UnityEngine;

/// <summary>
/// 左側ウインドウ表示制御。
/// </summary>
public class UILeftSideAdvicseWindow : MonoBehaviour
{
	/// <summary>
	/// ウインドウ表示情報
	/// </summary>
	[System.Serializable]
	class Window
	{
		[HideInInspector]public const float LineSpacing = 1.5f;
		[HideInInspector]public const float CharHeight = 33;

		/// <summary>
		/// 吹き出し基準画像
		/// </summary>
		public SpriteRenderer baseSprite;

		/// <summary>
		/// ゲーム内テキスト
		/// </summary>
		public TextMesh explain;

		/// <summary>
		/// サポートバルーンにて使用。
		/// </summary>
		[HideInInspector] public bool bPageNextIconAnimation;
	}

	/// <summary>
	/// ウインドウ横幅
	/// </summary>
	public float balloonWidth = 1;

	[SerializeField]
	Window balloon = null;


	void Awake()
	{

	}

	void Start()
	{
		// ウインドウベース位置調整
		Vector3 pos = balloon.explain.transform.localPosition; // 'pos.x' 使い回し。
		// Only x is overridden; y and z keep the text's local position.
		pos.x = (-7.8f);
		balloon.baseSprite.transform.localPosition = pos;
		balloon.baseSprite.transform.localScale = new Vector3(9.5f, 8.4f, 1);
	}

	/// <summary>
	/// 更新
	/// </summary>
	void Update()
	{

	}

	/// <summary>
	/// 吹き出し設定（おせわ君が警告で使わなくなったので、更新閉鎖できます。）
	/// </summary>
	/// <param name="_explain">ゲーム内テキスト</param>
	public void SetWindow(string _explain )
	{
		// 改行してない文章だとバルーンがメッチャ長くなってしまって編集しづらいというのがあったらしく、
		// 全体をいじったため、参照が余計な距離になったため、コード内でなんとかしましょ。
		int pos = _explain.Length;
		for ( int i = 0; i < pos; i++ )
		{
			if ( i + 2 < pos && _explain[i] == '[' && _explain[i + 2] == ']' )
			{
				if ( _explain[i+1] == '1' )
				{
					_explain = _explain.Insert( i, "\n[2]" );
					// Four characters are inserted, so adding 6, plus the loop's own increment,
					// skips them and the three-character marker. In "a[1]b" the scan moves from
					// index 1 to index 8, which is the "b".
					i += 6;
					pos += 4;
				}
			}
		}

		// 'Ⅰ'はローカライズである事が発生してしまうので、一旦ここで戻す。
		var splitStr = _explain.Split('Ⅰ');
		// Splitting on "Ⅰ" and rejoining leaves the text before the first "Ⅰ" unchanged and puts
		// "ⅠⅡ" in place of each one; text with no "Ⅰ" comes back as it was.
		_explain = "";
		for ( int i = 0; i < splitStr.Length; i++ )
		{
			if ( i == 0 )
			{
				_explain += splitStr[i];
				continue;
			}
			_explain += "ⅠⅡ";       // ひもひもしてるきもち　ⅡⅡだと直接ボタンを設定と読んでしまう。
			_explain += splitStr[i]; // 'Ⅰ'はウインドウを開く為ボタン参照になる。
		}
		splitStr = _explain.Split('Ⅲ');
		_explain = "";
		for ( int i = 0; i < splitStr.Length; i++ )
		{
			if ( i == 0 )
			{
				_explain += splitStr[i];
				continue;
			}
			_explain += "ⅢⅡ";       // 関数を解析しろだッ！　　Ⅱ記号を付けると'Ⅱ'と同じだが普通に表示する。
			_explain += splitStr[i]; // 直接ボタンになってしまうかなっと思ったけど、メッチャバラ付きで調整しなくて済んだ。
		}
		splitStr = null;

		// テキスト設定
		balloon.explain.text = _explain;
	}
}
