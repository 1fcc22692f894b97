using UnityEngine;
using static UI.Tool;
using BTLOGIC;

/// <summary>
/// ゲーム内バルーン表示制御
/// </summary>
public class UIBalloon : MonoBehaviour
{
	/// <summary>
	/// 吹き出しティック警告表示用XBoxSprite情報
	/// </summary>
	[System.Serializable]
	class Balloon
	{
		[HideInInspector] public const float CharHeight = 21;

		/// <summary>
		/// 吹き出し基準画像
		/// </summary>
		public SpriteRenderer baseSprite;

		/// <summary>
		/// ボタンアイコン画像（行送り時に表示）
		/// </summary>
		public Sprite pageNextIconSprite;

		/// <summary>
		/// ガイド名（『ランダムに移動』など）
		/// </summary>
		public TextMesh guideName;

		/// <summary>
		/// ゲーム内テキスト
		/// </summary>
		public TextMesh explain;

		/// <summary>
		/// サポートバルーンにて使用。
		/// </summary>
		[HideInInspector] public bool bPageNextIconAnimation;


		/// <summary>
		/// 改ページ用のボタンスプライトID
		/// </summary>
		public enum PageNextIconSpriteID
		{
			L_0002_1,   // Ａーボタン
			L_0002_2,   // ＢーーBackボタン
			L_0002_3,   // Ｘーボタン
			L_0002_4,   // Ｙーボタン

			Max,
		};

		/// <summary>スプライト名テーブル</summary>
		[HideInInspector]
		public static readonly string[] PageNextIconSpriteIDTbl = {
			"XBoxShell_atlas_L_0002_1",
			"XBoxShell_atlas_L_0002_2",
			"XBoxShell_atlas_L_0002_3",
			"XBoxShell_atlas_L_0002_4",
		};
	}

	/// <summary>
	/// 吹き出し横幅
	/// </summary>
	public float balloonWidth = 1;

	[SerializeField]
	Balloon balloon = null;

	/// <summary>
	/// 表示位置を調整済みか（調整は最初の一回だけ）
	/// </summary>
	bool isPosAdjusted = false;


	void Awake()
	{

	}

	void Start()
	{
		// バルーンベース位置調整
		Vector3 pos = balloon.guideName.transform.localPosition;
		// The base sprite is moved to the guide name's position, and its horizontal scale is set
		// to balloonWidth.
		balloon.baseSprite.transform.localPosition = pos;
		balloon.baseSprite.transform.localScale = new Vector3(balloonWidth, 1, 1);
	}

	/// <summary>
	/// 更新
	/// </summary>
	void Update()
	{

	}

	/// <summary>
	/// バルーン表示文を予定地に戻す
	/// </summary>
	public void ResetText()
	{
		balloon.explain.text = "";
	}

	/// <summary>
	/// 吹き出し設定（おせわ君が警告で使わなくなったので、更新閉鎖できます。）
	/// </summary>
	/// <param name="_guideName">ガイド名</param>
	/// <param name="_explain">ゲーム内テキスト</param>
	/// <param name="_adjustPos">表示位置を調整するか？</param>
	public void SetBalloon(string _guideName, string _explain, bool _adjustPos = true)
	{
		// 改行してない文章だとバルーンがメッチャ長くなってしまって編集しづらいというのがあったらしく、
		// 全体をいじったため、参照が余計な距離になったため、コード内でなんとかしましょ。
		int pos = _explain.Length;
		// This loop looks for three-character markers of the form "[1]". Before each one it
		// inserts a newline followed by "[2]", which TextConverter maps to "\n".
		for (int i = 0; i < pos; i++)
		{
			// This check reads two characters ahead of i.
			if (i + 2 < pos && _explain[i] == '[' && _explain[i + 2] == ']')
			{
				if (_explain[i + 1] == '1')
				{
					_explain = _explain.Insert(i, "\n[2]");
					// Adding 6 to i (and the 4 inserted characters to pos), together with the
					// loop's own increment, moves the scan past the inserted text and the marker.
					i += 6;
					pos += 4;
				}
			}
		}

		// 'Ⅰ'はローカライズである事が発生してしまうので、一旦ここで戻す。
		var splitStr = _explain.Split('Ⅰ');
		_explain = "";
		// Every "Ⅰ" becomes "ⅠⅡ". The text before the first "Ⅰ" is copied unchanged.
		for (int i = 0; i < splitStr.Length; i++)
		{
			if (i == 0)
			{
				_explain += splitStr[i];
				continue;
			}
			_explain += "ⅠⅡ";       // ひもひもしてるきもち　ⅡⅡだと直接ボタンを設定と読んでしまう。
			_explain += splitStr[i]; // 'Ⅰ'はウインドウを開く為ボタン参照になる。
		}
		splitStr = _explain.Split('Ⅲ');
		_explain = "";
		// Each "Ⅲ" is rebuilt as "ⅢⅡ". The text before the first "Ⅲ" is copied unchanged.
		for (int i = 0; i < splitStr.Length; i++)
		{
			if (i == 0)
			{
				_explain += splitStr[i];
				continue;
			}
			_explain += "ⅢⅡ";       // 関数を解析しろだッ！　　Ⅱ記号を付けると'Ⅱ'と同じだが普通に表示する。
			_explain += splitStr[i]; // 直接ボタンになってしまうかなっと思ったけど、メッチャバラ付きで調整しなくて済んだ。
		}
		splitStr = null;

		if (_adjustPos && !isPosAdjusted)
		{
			// With a balloonWidth of 2.5 the shift is -(1.0 × 21) = -21. A width of 1.5 gives no
			// shift. The shift is made on the first such call only, so later calls keep it.
			Vector3 pos2 = new Vector3(-(balloonWidth - 1.5f) * Balloon.CharHeight, 0, 0);  // バルーン基準画像の左端めがけて調整
			balloon.guideName.transform.localPosition += pos2;
			balloon.explain.transform.localPosition += pos2;
			isPosAdjusted = true;
		}

		// テキスト設定
		balloon.guideName.text = _guideName;
		balloon.explain.text = _explain;

		// POS調整
		Vector3 lpos = balloon.explain.transform.localPosition;
		// The explain text is raised to y = 0.4 only when it has more than three lines.
		lpos.y = balloon.explain.text.Split('\n').Length > 3 ? 0.4f : 0;
		balloon.explain.transform.localPosition = lpos;



	}

	/// <summary>
	/// 吹き出し位置設定
	/// </summary>
	public void SetBalloonPos(Vector3 pos)
	{
		// The offset is added to the current position, so repeated calls accumulate.
		balloon.guideName.transform.localPosition += pos;
		balloon.explain.transform.localPosition += pos;
	}
}
