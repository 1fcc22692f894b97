/*
 * A Unity component for a mist sprite with Init, Begin and End states and four colour choices. It
 * keeps a static atlas ID table with one entry and a UV table with one row of four Vector4 values,
 * plus a fade timer that starts at 0. SettingEffect takes a colour and a time limit, and the
 * Information object holds the state, colour, start and end alpha values, and the limit.
 */
using UnityEngine;
using Constants;

public class BattleQTEMistEffect : MonoBehaviour
{
	public enum State
	{
		Init,					// エフェクト初期状態
		Begin,					// エフェクト開始時
		End,					// エフェクト終了時

	}

	/// <summary>
	/// White to RedAlert take 0 to 3, matching the order of the four Vector4 values in UVIDTbl's
	/// single row, and Max (4) equals that count. Each Vector4 spans 0.4 in both of its pairs,
	/// starting at 0.0 or 0.5.
	/// </summary>
	public enum ColorID
	{
		White = 0,				// 白色
		Blue,					// 青色
		Red,					// 赤色
		RedAlert,				// 警告赤

		Max,					// 色最大
	}

	// アトラスID
	static readonly string[] atlasIDTbl =
	{
		"F1002_00",				// シェードの背景

	};

	// UVID
	static readonly Vector4[][] UVIDTbl =
	{
		new Vector4[]
		{
			new Vector4(0.0f, 0.4f, 0.0f, 0.4f),	// 白
			new Vector4(0.0f, 0.4f, 0.5f, 0.9f),	// 青
			new Vector4(0.5f, 0.9f, 0.0f, 0.4f),	 // 赤
			new Vector4(0.5f, 0.9f, 0.5f, 0.9f),	// 警戒

		},

	};


	// ミストスプライト
	[SerializeField] private AtlasSprite mistEffectSprite;

	// フェードタイマー
	float fadeTimer = 0f;

	/// <summary>
	/// Holds setter-only properties: the state starts at Init, the colour at White, and both alpha
	/// values and the limit at 0.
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

		// ミストの色
		private ColorID vColorID = ColorID.White;
		public ColorID colorID
		{
			set
			{
			}
		}

		// 開始時のα値
		private float vStartAlpha = 0.0f;

		public float startAlpha
		{
			set
			{
			}
		}

		// 終了時最大α値
		private float vEndAlpha = 0.0f;

		public float endAlpha
		{
			set
			{
			}
		}

		// 時間制限
		private float vLimit = 0f ;

		public float limit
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
	void Start()
	{
	}

	//-----------------------
	// 更新
	//-----------------------
	void Update()
	{
	}

	//-----------------------
	// エフェクトの設定
	//-----------------------
	public void SettingEffect( ColorID _colorID, float _limit)
	{
	}

	//-----------------------
	// エフェクトの更新
	//-----------------------
	public void UpdateEffect()
	{
	}

	private void UpdateMist()
	{
	}



}
