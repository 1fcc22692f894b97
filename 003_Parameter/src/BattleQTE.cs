/*
 * A Unity component for a quick-time event. PlayQTE starts it with one direction or an array of
 * directions, RequestFlick takes a flick direction, StopQTE stops it, and Update is the per-frame
 * hook. It keeps end and result flags, input directions and counts, local and delay timers, and an
 * Information object handed in through the write-only info property. Separate methods set up and
 * update the effect and update the arrow, and two coroutine methods exist for slow-motion
 * animation.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using CharacterStatus;
using Constants;

//------------------------------------
// QTE本体
//------------------------------------
public class BattleQTE : MonoBehaviour
{
	/// <summary>
	/// Init, Begin and End take 0 to 2; by its comment, End marks the frame on which the event
	/// finishes.
	/// </summary>
	public enum State
	{
		Init,							/*	初期状態	*/
		Begin,							/*	開始時		*/
		End,							/*	終了時（このフレームで終了）*/
	}
	
	/// <summary>
	/// Invalid is set to -1, so Left, Right and Both take 0, 1 and 2.
	/// </summary>
	public enum QTEDirect
	{
		Invalid = -1,					/*	無効	*/
		Left,							/*	左		*/
		Right,							/*	右		*/
		Both,							/*	両方	*/
	}
	
	/// <summary>
	/// Wraps a State and a QTEDirect behind setter-only properties; vState starts at Init (0) and
	/// vDir at Left.
	/// </summary>
	public class Information
	{
		/*	アクセサ	*/
		
		/*	刻み	*/
		private State vState = 0;
		public State state
		{
			set
			{
			}
		}

		/*	方向	*/
		private QTEDirect vDir = QTEDirect.Left;
		public QTEDirect direct
		{
			set
			{
			}
		}
	}

	/*	エフェクト表示用定数	*/
	public const float QTE_INPUT_EFFECT_FRAME = 150.0f;	/* 矢印エフェクト(キー入力可能フレーム) */
	/// <summary>
	/// The integer literal 360 is stored as a float constant.
	/// </summary>
	private const float INPUT_LIMIT_TIMER = 360;	/*	入力制限タイマー	*/

	/*	スプライト情報	*/
	[SerializeField] StretchAtlasSprite		arrowSprite;		/*	矢印スプライト	*/
	[SerializeField] AtlasSprite			handSprite;			/*	人差し指スプライト*/

	private bool	isEnd;								/*	終了		*/
	private bool	result;								/*	結果		*/
	/// <summary>
	/// Has no initializer, so it starts at 0, which is Left rather than Invalid.
	/// </summary>
	private QTEDirect	inputDirect;					/*	入力方向	*/
	/// <summary>
	/// Remains null until an array is assigned.
	/// </summary>
	private QTEDirect[]	inputTypeDirect;				/*	入力方向	*/
	private int		inputNum;							/*	入力回数	*/
	private int		inputCount;							/*	入力カウント*/
	private float	localTimer;							/*	ローカルタイマー	*/
	private float	delayTimer;							/*	遅延タイマー	*/

	/* 変化率 */
	private const float Limit = 0.6f; /* これ以上の値になったら失敗 */
	/// <summary>
	/// By its comment, multiplying by 0.015 turns radians into a ratio; at that factor, an input of
	/// 40 reaches Limit's 0.6.
	/// </summary>
	private const float Coefficient = 0.015f; /* radian->ratio変換用の係数 */
	private float StartX;
	private float EndX;

	/*	情報	*/
	private Information	qteInfo;

	/// <summary>
	/// Write-only property that stores the reference it is given, so this component and the caller
	/// share one Information object.
	/// </summary>
	public Information info
	{
		set
		{
			qteInfo = value;
		}
	}

	//------------------------------------
	// スタート
	//------------------------------------
	public void Start()
	{
	}


	//------------------------------------
	// QTE使用開始
	//------------------------------------
	public void PlayQTE( QTEDirect _direct )
	{
	}


	/// <summary>
	/// Overload that takes an array of directions instead of the single direction taken by the
	/// overload above.
	/// </summary>
	public void PlayQTE( QTEDirect[] _direct )
	{
	}

	//------------------------------------
	// QTEのエフェクトの設定
	//------------------------------------
	public void SettingEffect( QTEDirect _direct )
	{
	}

	//------------------------------------
	// 個別処理
	//------------------------------------

	IEnumerator RepetitionSlowMotionAnimation()
	{
		yield break;
	}

	IEnumerator RepetitionSlowMotionAnimation2()
	{
		yield break;
	}


	//------------------------------------
	// QTEのエフェクトの更新
	//------------------------------------
	public void UpdateEffect()
	{
	}

	//------------------------------------
	// 矢印の更新
	//------------------------------------
	public void UpdateArrow()
	{
	}

	//------------------------------------
	// QTE使用停止
	//------------------------------------
	public void StopQTE()
	{
	}

	//------------------------------------
	// 更新
	//------------------------------------
	public void Update()
	{
	}

	//------------------------------------
	// QTEを望む結果を要求
	//------------------------------------
	public void RequestFlick( UIFlick.FlickDirectID dir )
	{
	}
}
