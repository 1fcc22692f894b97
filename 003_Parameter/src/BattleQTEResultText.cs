/*
 * A Unity component for text showing a quick-time event result, with a base sprite and a text
 * sprite set in the Inspector. It has Init, Begin and End states and a Failed or Success result.
 * It keeps start and end x values, a change-rate difference, and local and fade timers.
 * SettingEffect takes the result, and the Information object holds the state and the result type.
 */
using UnityEngine;
using Constants;


public class BattleQTEResultText : MonoBehaviour
{
	public enum State
	{
		Init				,		// エフェクト初期状態
		Begin				,		// エフェクト開始時
		End					,		// エフェクト終了時

	}

	/// <summary>
	/// Failed is 0 and Success is 1, and Max (2) is the number of results.
	/// </summary>
	public enum QTEResult
	{
		Failed				= 0,	// QTE 失敗
		Success				,		// 成功

		Max					,		// QTE 最大
	}

	// 定数
	private const float Coefficient = 0.015f; /* radian->ratio変換用の係数 */

	// スプライト
	[SerializeField] private StretchAtlasSprite baseSprite;
	[SerializeField] private AtlasSprite textSprite;

	// UVテーブル
	static readonly string[] textUVTbl =
	{
		"F0802_00",				// QTE成否のテキストUVID

	};

	// 座標
	float StartX;
	/// <summary>
	/// StartX, EndX and Limit have no initializers, so all three start at 0.
	/// </summary>
	float EndX;

	// 変化率の差分
	float Limit ;

	// ローカル処理時間
	float localTimer = 0f;

	// フェードタイマー
	float fadeTimer = 0f;

	/// <summary>
	/// Holds setter-only properties; the state starts at Init and the result type at Failed.
	/// </summary>
	public class Information
	{
		/*	刻み	*/
		private State vState = 0;

		public State state
		{
			set
			{
			}
		}

		// QTE成否tテキスト
		private QTEResult vResultType = QTEResult.Failed;

		public QTEResult resultType
		{
			set
			{
			}
		}
	}

	private Information	effectInfo;

	/// <summary>
	/// Stores the reference it is given, so this component and the caller share one Information
	/// object.
	/// </summary>
	public Information info
	{
		set
		{
			effectInfo = value;
		}
	}

	//-----------------------
	// スタート
	//-----------------------
	public void Start()
	{
	}

	//-----------------------
	// エフェクトの設定
	//-----------------------
	public void SettingEffect( QTEResult _qteResult )
	{
	}

	//-----------------------
	// 更新
	//-----------------------
	public void Update()
	{
	}

	//-----------------------
	// エフェクトの更新
	//-----------------------
	public void UpdateEffect()
	{
	}


	private void UpdateResultText()
	{
	}

}
