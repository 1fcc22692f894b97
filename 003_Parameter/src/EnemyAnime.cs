/*
 * Drives one enemy's legacy Unity Animation component from a table of registered clips. Init finds
 * the Animation on the enemy object and creates the setting and event lists. It then runs the
 * OnInitialize hook, which comes after the lists exist so a subclass can register clips there, and
 * only then builds the differential-part handler and the one-shot list. ReqAnim passes a table
 * index to UpdateAnim, which records it and calls SwitchAnim. SwitchAnim cross-fades or plays the
 * clip, sets its wrap mode and speed, and restarts it from time zero. Update, called by whatever
 * owns this object, applies the global speed multiplier and feeds the current normalized time to
 * the animation events and one-shot events.
 */
using UnityEngine;
using System.Collections.Generic;
using EnemyUtility;

/// <summary>
/// 敵アニメシーケンスベース
/// </summary>
public class EnemyAnime
{
	/// <summary>
	/// Multiplier applied on top of speed in every Update; Init replaces the default of 1 with the
	/// value from the global debug parameters.
	/// </summary>
	protected float m_fChangeAnimSpeed = 1.0f;
	protected bool m_bChangeAnimSpeed = false;

    /// <summary>
    /// Clip table filled by RegistAnimation. A clip's position in this list is the index that
    /// ReqAnim, UpdateAnim and SetIndividualAnimSpeedRate take. It stays null until Initialize
    /// runs.
    /// </summary>
    protected List<Setting> AnimationSetting;

	/// <summary>
	/// 別アニメーション用のハンドラ.
	/// DifferentialAnimation.prefab のクローンにアタッチされている
	/// </summary>
	protected DifferentialAnimHandler differentialAnimHandler = null;

	/// <summary>
	/// 本体アニメーション
	/// </summary>
	protected Animation thisAnimation = null;

	/// <summary>
	///, 別アニメーション  
	/// </summary>
	protected Animation differentialAnimation = null;

	/// <summary>
	/// 現在のアニメ状態
	/// </summary>
	protected AnimationState currentAnimationState;

	/// <summary>
	/// 速度
	/// </summary>
	protected float speed = 1.0f;

	/// <summary>
	/// 大きさ
	/// </summary>
	protected float scale = 1.0f;

    /// <summary>
    /// 再生止める
    /// </summary>
    protected bool isStop = false;

    /// <summary>
    /// 補間を無効にする
    /// </summary>
    protected bool isNotUseCrossFade = false;

	/// <summary>
	/// アニメーションが再生されているかどうかを判定するフラグ.
	/// このクラスを継承している派生クラスで、このフラグにより独自でアニメーションの再生を抑制することで、アニメーションに関して処理の抑制を行うことを意図して作成されている.
	/// </summary>
	/// <remarks>
	/// 以前に、同じ目的で使用していた isStop を使ってしまうと、思わぬ副作用を生む可能性があるため、
	/// アニメーション再生の停止を目的とする場合は、こちらの isStopAnimation を使用してください.
	/// </remarks>
	public bool isStopAnimation = false;

	/// <summary>
	/// 進行中のアニメ番号
	/// </summary>
	protected int m_CurAnim;
	/// <summary>
	/// Sound object supplied through SetSE; Exit calls its Exit and then drops the reference.
	/// </summary>
	protected EnemySE m_SE = null;

	/// <summary>
	/// アニメーションに対して登録した動的に処理を呼ぶイベント情報.
	/// </summary>
    public List<AnimationEvent> AnimationEventTable;

	/// <summary>
	/// アニメーションのループに対して1回のみ何かを呼びたい場合に使用する情報.
	/// 期間を定めた１回呼びではない.
	/// </summary>
    private List<OneShotEvent> OneShotEventList;

	/// <summary>
	/// エネミーのGameObject
	/// </summary>
	private GameObject entity;
	//==============================================================================
	//
	// Method :
	//--------------
	/// <summary>
	/// アニメーションを指定する.
	/// </summary>
	/// <param name="_animationIndex">アニメーションインデックス</param>
	public virtual void ReqAnim(int _animationIndex)
	{
		// If Init found no Animation component there is nothing to drive, so the request is
		// ignored and the index is not recorded.
		if (!thisAnimation) return;
		UpdateAnim( _animationIndex );
	}

	//------------------------------------------------------------------------------
private GameObject Entity { get{return entity;} set{entity=value;} }

	//==============================================================================
	// 概　要：初期化
	//--------------
	public void Init(GameObject _enemyObject)
	{
		// Once an Animation component has been found, later Init calls do nothing; if none was
		// found, a later call runs the whole setup again.
		if (thisAnimation) return;

		Entity = _enemyObject;
		// Initialize must run before OnInitialize because it creates AnimationSetting, which
		// RegistAnimation in the hook appends to.
		Initialize();
		OnInitialize();

		// Initialize disabled the component while setup ran; it is enabled again only after the
		// hook has returned.
		if (thisAnimation) thisAnimation.enabled = true;

		//オーバレイ登録
		differentialAnimHandler = new DifferentialAnimHandler( Entity );
        // The handler and this list are created after OnInitialize. UpdateAnim (which sets the
        // handler's pattern) and RegistOneShotEvent therefore work only once Init has returned.
        OneShotEventList = new List<OneShotEvent>();
		SetChangeAnimSpeed(GlobalSettingsGame.DebugParam.enemyChangeAnimSpeedValue);
	}

	//==============================================================================
	// 概　要：終了処理
	//--------------
	public void Exit()
	{
		// Only the sound object is shut down here; the animation state and registered clips are
		// left as they are.
		if (m_SE != null)
		{
			m_SE.Exit();
			m_SE = null;
		}
	}

	//==============================================================================
	// 概　要：スケールセット
	//--------------
	public void SetScale(float _scale)
	{
		scale = _scale;
		// The running speed is multiplied by the new scale, not recomputed from the clip: speed
		// 1.2 and SetScale(2) give 2.4, and a second SetScale(2) gives 4.8. Before any clip has
		// been switched, only the field is stored, and SwitchAnim later uses it as clip speed ×
		// scale.
		if (thisAnimation && currentAnimationState != null)
		{
			speed *= scale;
			currentAnimationState.speed = speed;
		}
	}

	//==============================================================================
	// 概　要：ストップセット
	//--------------
	public void SetStop(bool _stop)
	{
		isStop = _stop;
	}

	//==============================================================================
	// 概　要：補間を無効に？
	//--------------
	public void SetNotUseCrossFade()
	{
		// This is a one-way switch with no way back, so every later SwitchAnim uses Play without
		// blending.
		isNotUseCrossFade = true;
	}
	//==============================================================================
	// 概　要：初期化
	//--------------
	void Awake()
	{
		Init( null );
	}

	//==============================================================================
	// 概　要：初期化
	//--------------
	protected virtual void OnInitialize()
	{
	}

	//==============================================================================
	// 概　要：差分情報計算
	//--------------
	public void CalcDiffernce(out Vector3 _diffPos, out Vector3 _diffEuler)
	{
		// Both outputs are always zero here.
		_diffPos = Vector3.zero;
		_diffEuler = Vector3.zero;
	}

	//==============================================================================
	// 概　要：個別アニメーション速度調整
	//--------------
	public void SetIndividualAnimSpeedRate(int _animationIndex, float _IndividualAnimSpeedRate)
	{
		// Before Init the table does not exist, and the call is ignored.
		if (AnimationSetting == null)
		{
			return;
		}

		// Only the matching position is changed, so an index outside 0..Count-1 changes nothing.
		// SwitchAnim reads the rate, so it affects the next switch to that clip, not the clip
		// already playing.
		for (int index = 0, max = AnimationSetting.Count; index < max; ++index)
		{
			if (index == _animationIndex)
			{
				AnimationSetting[index].IndividualAnimSpeedRate = _IndividualAnimSpeedRate;
			}
		}
	}

	//==============================================================================
	// 概　要：サウンド個別
	//--------------
	public void SetSE(EnemySE seBase)
	{
		m_SE = seBase;
	}


	//==============================================================================
	// 概　要：Idleアニメーションの更新
	//--------------
	public virtual void UpdateIdleAnimation()
	{
	}


	//==============================================================================
	//
	// Method :
	//--------------
	/// <summary>
	/// アニメーションを登録.
	/// </summary>
	/// <typeparam name="_animeName">アニメーション名</typeparam>
	/// <typeparam name="_animeSpeed">アニメーション速度</typeparam>
	/// <typeparam name="_wrapMode">アニメーションループ設定</typeparam>
	/// <remarks>
	/// Animationに渡したい値は、このクラスの派生クラス内でオーバーライドして定義する。
	/// 基本的には4個を登録する。
	/// 「待機」「攻撃」「行動不能」「やられ」
	/// #enum AnimationState { Idle, Attack, Weaken, Dead }時点ではそのenumを使用。
	/// </remarks>
	public void RegistAnimation(string _animeName, float _animeSpeed, WrapMode _wrapMode)
	{
		// Appends to the table, so registration order fixes each clip's index; the same name
		// registered twice gets two indices. Calling this before Init throws, because the list
		// does not exist yet.
		AnimationSetting.Add(new Setting(_animeName, _animeSpeed, _wrapMode));
	}

#region Union.Unity3D.Animation
	//==============================================================================
	/// <summary>
	/// AIからAnimationIndexが渡された場合、一括でここで処理をする.
	/// 指定したアニメーションにチェンジする.
	/// </summary>
	/// <param name="_animationIndex">Animation情報</param>
	/// <remarks>
	/// それぞれのEnemyクラスでオーバーライドしてください。
	/// (#Review) 本当は、抽象クラスにし、インタフェースとして必ず実装されないといけないようにしたいんだけど、
	/// 抽象クラスは、「コンポーネント」として配置できなくなってしまうので、今回は泣く泣くvirtualクラスにしている。
	/// ----base.UpdateAnim(_animationIndex);-----
	/// virtual関数内の内容を派生クラスの
	/// UpdateAnim(int _animationIndex)
	/// メソッドで実行する時は、必ず、
	/// base.UpdateAnim();で親クラス内の処理を実行してください。
	/// </remarks>
	protected virtual void UpdateAnim(int _animationIndex)
	{
		//登録前にUpdateAnimが発動してしまった場合ここで止める。
		//この処理は必ず先頭にしてください。
		if (AnimationSetting == null)
		{
			//データベースオープン後に登録(Initialize()内で)するのでここが通ることはありえない
			return;
		}

		//尻尾などの差別化対応パーツを持っていたら動かしたいアニメにあわせて行わなければならない、そのための分岐
		differentialAnimHandler.pattern = _animationIndex;

		// The index and the differential pattern are recorded before the range check. An
		// out-of-range index therefore still changes m_CurAnim, which one-shot events compare with
		// their animation ID, and the handler's pattern, while the current clip keeps playing.
		m_CurAnim = _animationIndex;

		// 配列外参照を挟む(ここの参照範囲を間違えない)
		if (_animationIndex < 0 || _animationIndex >= AnimationSetting.Count)
		{
			return;
		}
		SwitchAnim(AnimationSetting[_animationIndex]);
	}

	//==============================================================================
	/// <summary>
	/// アニメーション切替を兼ねている更新処理. 
	/// EnemyAnime.thisAnimationがnull以外の場合のみ実行されます。
	/// 渡される _setting は、登録されている AnimationSetting から検索して渡されています.
	/// 指定したアニメーションにチェンジする.
	/// 
	/// void Play (string animation, PlayMode mode = PlayMode.StopSameLayer)
	/// 　mode
	/// 　#StopSameLayer	は、アニメーションを始める前に後ろの Playing アニメーションを停止します。さもなければどっちみち同じ結果になります。
	/// 　#StopAll		は、アニメーションを始める前に全ての Playing アニメーションを停止します。さもなければどっちみち同じ結果になります。
	/// 　このメソッドはアニメーション名をパラメータに取り、AnimationComponent.CrossFade(animation) を使用してブレンドをします。
	/// 　デフォルトのWrapModeは、WrapMode.Clampです。アニメーションが終了したら、最後のフレーム上に固定されます。
	/// 　WrapMode.Loop		単純に最初から最後までループします。
	/// 　WrapMode.PingPong	最初から最後まで再生し、後ろに戻って再生し、繰り返します。
	/// 　WrapMode.Clamp	アニメーションを最後に達するまで再生し、そして最終フレームでアニメーションを止めて残りの時間、再生し続けます。
	/// 　WrapMode.Once	WrapMode.Clampと同じです。
	/// 　WrapMode.Defaultコンポーネントで再生されるアニメーションで定義されます。ImportedのWrapModeはLoopです。
	/// </summary>
	/// <param name="_setting">Animation情報</param>
	protected void SwitchAnim(EnemyAnime.Setting _setting)
	{
		if (_setting == null)
		{
			string logtext = string.Empty;
			logtext += "EnemyAnime - SWitchAnim - Etity["+entity.name+"] - [_setting is null ]";
			Trace.Log(logtext);
			return;
		}
		// Effective clip speed is base speed times individual rate, and SwitchAnim then multiplies
		// by scale: 1.2 × 0.5 with scale 2 gives 1.2, which Update further multiplies by
		// m_fChangeAnimSpeed.
		SwitchAnim(_setting.AnimeName, _setting.InterpolateFrame, _setting.WrapMode, _setting.AnimeSpeed * _setting.IndividualAnimSpeedRate);
	}

	//==============================================================================
	/// <summary>
	/// アニメーション切替を兼ねている更新処理. 
	/// EnemyAnime.thisAnimationがnull以外の場合のみ実行されます。
	/// AnimationSetting(AnimationSetting List)と依存が深いためアクセス制限しています.
	/// 指定したアニメーションにチェンジする.
	/// 
	/// void Play (string animation, PlayMode mode = PlayMode.StopSameLayer)
	/// 　mode
	/// 　#StopSameLayer	は、アニメーションを始める前に後ろの Playing アニメーションを停止します。さもなければどっちみち同じ結果になります。
	/// 　#StopAll		は、アニメーションを始める前に全ての Playing アニメーションを停止します。さもなければどっちみち同じ結果になります。
	/// 　このメソッドはアニメーション名をパラメータに取り、AnimationComponent.CrossFade(animation) を使用してブレンドをします。
	/// 　デフォルトのWrapModeは、WrapMode.Clampです。アニメーションが終了したら、最後のフレーム上に固定されます。
	/// 　WrapMode.Loop		単純に最初から最後までループします。
	/// 　WrapMode.PingPong	最初から最後まで再生し、後ろに戻って再生し、繰り返します。
	/// 　WrapMode.Clamp	アニメーションを最後に達するまで再生し、そして最終フレームでアニメーションを止めて残りの時間、再生し続けます。
	/// 　WrapMode.Once	WrapMode.Clampと同じです。
	/// 　WrapMode.Defaultコンポーネントで再生されるアニメーションで定義されます。ImportedのWrapModeはLoopです。
	/// </summary>
	/// <param name="_animName">Animation名</param>
	/// <param name="_interpolationFrame">補間時間</param>
	protected void SwitchAnim(string _animName, float _interpolationFrame, WrapMode _wrap, float _animSpeed)
	{
		// Does nothing when Init found no Animation component.
		if (thisAnimation == null)
		{
			return;
		}
		// Play switches at once, while CrossFade blends over _interpolationFrame, which Unity
		// takes as seconds; every Setting passes 0.03.
		if (isNotUseCrossFade)
		{
			// CrossFadeを使いたくない
			thisAnimation.Play(_animName);
		}
		else
		{
			//フェードイン 補間
			thisAnimation.CrossFade(_animName, _interpolationFrame);
		}
		
		// The name must be a clip on thisAnimation, since the state fetched here is used directly
		// in the lines below.
		currentAnimationState = thisAnimation[_animName];

		//差分パーツ存在判定処理   何かしらのアニメーション制御の際本体にこれを呼べば差分パーツのアニメーションが実行可能に
		if (differentialAnimation != null)
		{
			// Play() with no name starts the differential Animation's default clip, and it does so
			// on every switch.
			differentialAnimation.Play();
		}

		//UpdateAnimの初期化(基本の)：ここにAnimation全体で共通する仕組みを置きます。
		//				  以下は敵毎にまとめてください
		currentAnimationState.wrapMode = _wrap;

		//初期化系
		speed = _animSpeed * scale;
		currentAnimationState.speed = speed;
		// Rewinding to zero restarts the clip even if the same clip was already playing, and gives
		// the events in Update a fresh normalized time.
		currentAnimationState.time = 0.0f;
	}
#endregion Union.Unity3D.Animation

	//==============================================================================
	// 概　要：一時停止OneShot
	//--------------
	public void RegistOneShotEvent(int _animationID, float _timing, bool _repeat, OnOneShotEvent _eventFunction)
	{
		// The event is matched against m_CurAnim, the index last passed to UpdateAnim, and against
		// the raw normalized time, so a timing above 1 refers to a later loop of the clip.
		OneShotEvent Event = new OneShotEvent(_animationID, _timing, _repeat, _eventFunction);
        OneShotEventList.Add(Event);
	}
	public void PauseOneShotEvent(int _animationID)
	{
		// Pauses every registered event for that animation. A paused event also skips the reset
		// that normally happens when the animation changes.
		for (int index = 0, max = OneShotEventList.Count; index < max; ++index )
		{
			if (OneShotEventList[index].AnimationID == _animationID)
			{
				OneShotEventList[index].Pause();
			}
		}
	}

	//==============================================================================
	// 概　要：初期化処理
	//--------------
	private void Initialize()
	{
		// Entity must be non-null, because GetComponent is called on it directly.
		thisAnimation = Entity.GetComponent<Animation>();

		// Kept disabled until Init enables it again after OnInitialize.
		if (thisAnimation)	thisAnimation.enabled = false;
		
		// A DifferentialAnimHandler in the children is optional. If none is found, no
		// differential animation is used.
		DifferentialAnimHandler childHandler = Entity.GetComponentInChildren<DifferentialAnimHandler>();
		// Only the first handler that GetComponentInChildren finds is used.
		differentialAnimation = (childHandler != null) ? childHandler.GetComponent<Animation>() : null;
		if (differentialAnimation) differentialAnimation.enabled = true;


		// New lists are made on each Initialize, so clips and events registered earlier are
		// dropped.
		AnimationSetting = new List<Setting>();
		AnimationEventTable = new List<AnimationEvent>();
	}
	
	//==============================================================================
	// 概　要：
	//--------------
	public void Update()
	{
		// Nothing runs until SwitchAnim has set a state, and that happens only after Init has
		// created OneShotEventList.
		if (currentAnimationState == null) return;

		{
			// Reapplied every frame, so a new multiplier takes effect at once: speed 1.2 with
			// multiplier 0.5 plays at 0.6.
			currentAnimationState.speed = speed * m_fChangeAnimSpeed;
		}

		if (AnimationEventTable.Count > 0)
		{
			//NormalzedTimeは基準時間を起点（0.0）としてアニメーションが終了する時間が1.0と
			//判定で用いられるので、切れ目を判定しやすくする。
			float fAnimStateNormalizedTime = currentAnimationState.normalizedTime - Mathf.Floor(currentAnimationState.normalizedTime);
			for (int i = 0; i < AnimationEventTable.Count; ++i)
			{
				// Each event decides from the time alone and fires on every frame its condition
				// holds, not only once.
				AnimationEventTable[i].Update(fAnimStateNormalizedTime);
			}
		}

		for (int i = 0; i < OneShotEventList.Count; ++i)
		{
			// One-shot events receive the unwrapped normalized time (2.3 stays 2.3), unlike the
			// table events above.
			OneShotEventList[i].Update(m_CurAnim, currentAnimationState.normalizedTime);
		}
	}

    /// <summary>
    /// アニメのスピード
    /// </summary>
    /// <param name="speed"></param>
	public void SetChangeAnimSpeed(float speed)
	{
		m_bChangeAnimSpeed = true;
		// There is no range check: 0 freezes the clip at the next Update, and a negative value
		// plays it backward.
		m_fChangeAnimSpeed = speed;
	}

	//-------------------
	//
	//	クラス
	//
	//-------------------

	//==============================================================================
	/// <summary>
	/// 操作する情報
	/// </summary>
	public class Setting
	{
		/// <summary>
		/// アニメーション名称
		/// </summary>
		private string animeName;
		/// <summary>
		/// アニメーションスピード
		/// </summary>
		private float animeSpeed;
		/// <summary>
		/// WrapMode
		/// </summary>
		private WrapMode wrapMode;
		/// <summary>
		/// 補間フレーム数
		/// </summary>
		private float interpolateFrame;
		/// <summary>
		/// 個別アニメーションスピードレート
		/// </summary>
		private float individualAnimSpeedRate;

		/// <summary>
		/// コンストラクタ
		/// 0.03fは約2フレーム程度の補間
		/// </summary>
		public Setting(string _animeName, float _animeSpeed, WrapMode _wrapMode)
		{
			AnimeName = _animeName;
			AnimeSpeed = _animeSpeed;
			// This fixed value is passed to CrossFade as the fade length; no constructor parameter
			// sets it.
			InterpolateFrame = 0.03f;
			WrapMode = _wrapMode;
			// The rate starts at 1, so the clip speed equals AnimeSpeed until
			// SetIndividualAnimSpeedRate changes it.
			IndividualAnimSpeedRate = 1.0f;
		}

		//------------------------------------------------------------------------------
		public string AnimeName								{get{return animeName;} protected set{animeName=value;}}
		public float AnimeSpeed								{get{return animeSpeed;} protected set{animeSpeed=value;}}
		public WrapMode WrapMode							{get{return wrapMode;} protected set{wrapMode=value;}}
		public float InterpolateFrame						{get{return interpolateFrame;} protected set{interpolateFrame=value;}}
		/// <summary>
		/// Only this property has a public setter, which SetIndividualAnimSpeedRate relies on;
		/// outside derived classes, the others are fixed after construction.
		/// </summary>
		public float IndividualAnimSpeedRate				{get{return individualAnimSpeedRate;} set{individualAnimSpeedRate=value;}}
	}

	//==============================================================================
	//
	// Class :
	//--------------
	/// <summary>
	/// アニメーションイベントを扱うクラス
	/// </summary>
	public class AnimationEvent
	{
		/// <summary>
		/// イベント発動判定に用いるアニメーションの正規化時間.
		/// 1.0で最後まで再生されるものとして判定する.
		/// </summary>
		float fNormalizedTime;
		/// <summary>
		/// Keeps the construction-time threshold that NormalizedTimeReset restores.
		/// </summary>
		float fDefaultNormalizedTime;
		public int nAnimEventId;

		/// <summary>
		/// 処理を呼びたい関数.
		/// </summary>
		public System.Action eventHandler;
		
		/// <summary>
		/// 判定方法.
		///	true	：	fNormalizedTime未満の場合に処理を呼ぶ（パラメータ付きコンストラクタのデフォルト動作）
		///	false	：	fNormalizedTime以上の場合に処理を呼ぶ
		/// </summary>
		public bool bLessThanOverEqualTo ;

		//------------------------------------------------------------------------------
		public AnimationEvent(float _fNormalizedTime, System.Action _eventHandler, bool _bLessThanOverEqualTo = true )
		{
			fNormalizedTime = _fNormalizedTime;
			eventHandler = _eventHandler;
			bLessThanOverEqualTo = _bLessThanOverEqualTo;
			fDefaultNormalizedTime = _fNormalizedTime;
		}

		//------------------------------------------------------------------------------
		public void Update( float fAnimStateNormalizedTime )
		{
			// With a threshold of 0.4, true runs the handler on frames whose fraction is below
			// 0.4, and false runs it at 0.4 or above. A frame exactly at 0.4 falls into the second
			// case.
			if ( 
					(	bLessThanOverEqualTo 
						&&	fAnimStateNormalizedTime < fNormalizedTime
					)
				||
					(	!bLessThanOverEqualTo
						&&	fNormalizedTime <= fAnimStateNormalizedTime
					)	
				)
			{
				// A null handler is skipped rather than invoked.
				if( eventHandler == null )	return ;
				
				eventHandler();

			}
		}
		public void NormalizedTimeReset()
		{
			fNormalizedTime = fDefaultNormalizedTime;
		}
	}
	
	//==============================================================================
	// class     : OneShotEvent
	//--------------
	private class OneShotEvent
	{
		//--------------------------------------------------------
		//イベント
		//--------------------------------------------------------
		/// <summary>
		/// 処理を呼びたい関数.
		/// </summary>
		private OnOneShotEvent ExecuteEvent = null;

		//--------------------------------------------------------
		//データ
		//--------------------------------------------------------
		/// <summary>
		/// どのアニメーションに対して処理を呼ぶか
		/// </summary>
		private int animationID = 0;

		/// <summary>
		/// 発動タイミング
		/// </summary>
		private float timing = 0;

		/// <summary>
		/// タイミングを複数回設定するか
		/// </summary>
		private bool isRepeat = false;

		/// <summary>
		/// 今まで呼ばれた数
		/// </summary>
		private int count = 0;

		/// <summary>
		/// 次のイベントが起こるタイミング
		/// </summary>
		private float nextTiming = 0f;

		/// <summary>
		/// 一時停止
		/// </summary>
		private bool isPause = false;

		//==============================================================================
		// Method    : Constructor
		//--------------
		public OneShotEvent(int _animationID, float _timing, bool _repeat, OnOneShotEvent _eventFunction)
		{
			// NextTiming starts at Timing, so the first hit comes once the normalized time reaches
			// Timing.
			AnimationID = _animationID;
			Timing = _timing;
			IsRepeat = _repeat;
			Count = 0;
			NextTiming = Timing;
			IsPause = false;

			ExecuteEvent = _eventFunction;
		}

		//------------------------------------------------------------------------------
		public int AnimationID			{get{return animationID;} private set{animationID=value;}}
		private float Timing				{get{return timing;} set{timing=value;}}
		private bool IsRepeat				{get{return isRepeat;} set{isRepeat=value;}}
		private int Count				{get{return count;} set{count=value;}}
		private float NextTiming			{get{return nextTiming;} set{nextTiming=value;}}
		public bool IsPause				{get{return isPause;} private set{isPause=value;}}

		/// <summary>
		/// 状態をリセット
		/// </summary>
		public void Clear()
		{
			// Rewinds the schedule and un-pauses, so a non-repeating event can fire again.
			Count = 0;
			NextTiming = Timing;
			IsPause = false;
		}
		/// <summary>
		/// 更新
		/// </summary>
		/// <param name="_currentAnimationID"></param>
		/// <param name="_currentNormalizedTime"></param>
		public void Update(int _currentAnimationID, float _currentNormalizedTime)
		{
			// A paused event returns before the animation check, so it is not reset by an
			// animation change either.
			if (IsPause)
			{
				return;
			}
			// Leaving the animation rewinds the schedule, so the event can fire again when that
			// animation returns.
			if (AnimationID != _currentAnimationID)
			{
				Count = 0;
				NextTiming = Timing;
				return;
			}

			if (_currentNormalizedTime >= NextTiming)
			{
				if (!IsRepeat)
				{
					// For a non-repeating event, Count reaches 1 on the first hit and the event
					// pauses itself, so it fires once until Play or Clear.
					Count++;
					if (Count >= 1)
					{
						// 通知を止める
						IsPause = true;
					}
				}
				else
				{
					Count++;
					// With Timing 0.25 and a first call at time 0.6, NextTiming goes 0.25 → 0.5 →
					// 0.75 and the handler fires once, so intervals skipped within one frame are
					// not fired separately.
					NextTiming += Timing;
					while (_currentNormalizedTime > NextTiming)
					{
						NextTiming += Timing;
					}
				}
				// Runs after the bookkeeping, so the handler is invoked with the event already
				// paused or rescheduled.
				ExecuteEvent();
			}
		}
		/// <summary>
		/// 一時停止
		/// </summary>
		public void Pause()
		{
			IsPause = true;
		}
		/// <summary>
		/// 再開
		/// </summary>
		public void Play()
		{
			IsPause = false;
		}
	}
	public delegate void OnOneShotEvent();
}
