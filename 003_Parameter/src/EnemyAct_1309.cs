/*
 * Declares an EnemyAct-derived enemy whose states, listed in eAct, include left and right attacks,
 * a jump attack in five stages (start, up, top, down, end) and a laser in three (start, loop,
 * end). eAnim names its clips and eSE its sounds. m_eBeam holds one of the two eBeam values. Beam
 * effect ids, a beam-update flag and frame count, a spine node, and jump, land-in and start
 * counters hold per-instance state. Constants fix the slap collision window, the jump and fall
 * powers, the beam width and the idle time after the start state.
 */
using UnityEngine;

public class EnemyAct_1309 : EnemyAct
{
	/// <summary>
	/// eStart is 0 and eMax is 20. The jump stages take the consecutive values 10 to 14 and the
	/// laser stages 15 to 17, so they stay in sequence order.
	/// </summary>
	private enum eAct
	{
		eStart,
		eIdle,			//待機
		eMoveF,			//前進
		eMoveB,			//後退
		eStepL,			//左に動く
		eStepR,			//右に動く
		eTurnL,			//左回転
		eTurnR,			//右回転
		eAttackL,		//左レーザー
		eAttackR,		//右レーザー
		eAttackJumpStart,
		eAttackJumpUp,
		eAttackJumpTop,
		eAttackJumpDown,
		eAttackJumpEnd,
		eAttackLaserStart,
		eAttackLaserLoop,
		eAttackLaserEnd,
		eDamage,
		eDead,

		eMax
	};

	/// <summary>
	/// Implicit numbering runs from eIdle = 0 to eDmg_add = 36, so eMax is 37.
	/// </summary>
	public enum eAnim
	{
		eIdle,					//待機
		eIdle_b,
		eEncounter,				//威嚇
		eFind,					//プレイヤー見つけた！
		eEncounter2,			//プレイヤー見つけた！
		eMov_f_a,				//前進
		eMov_b,					//後退
		eMov_l,					//左に動く
		eMov_r,					//右に動く
		eMov_f_b,
		eStep_b,				//回避
		eJump_st,				//ジャンプ開始
		eJump_rise,				//ジャンプ上がり中
		eJump_top,				//ジャンプ頂点付近
		eJump_fall,				//ジャンプ落下
		eJump_ed,				//ジャンプ着地
		eAtk_open_lp_add,		//攻撃予備動作
		eAtk_open_ed_add,		//攻撃予備動作
		eAtk_beam_large_st,		//ビーム開始
		eAtk_beam_large_lp,		//ビームフル充電開始
		eAtk_beam_large_shot_lp,//ビームチャージ終了、発射
		eAtk_beam_large_ed,		//ビーム終了
		eAtk_binnta_r,			//攻撃:右ビンタ
		eAtk_binnta_l,			//攻撃:左ビンタ
		eRepair_run,			//修理:移動
		eRepair_st,				//修理:開始
		eRepair_lp,				//修理:ループ
		eRepair_ed,				//修理:終了
		eShock_lp,
		eDeath_a,
		eDmg_dead_sp_st,
		eDmg_dead_sp_lp,
		eDmg_dead_sp_ed,
		eDmg_down_sp_st,
		eDmg_down_sp_lp,
		eDmg_down_sp_ed,
		eDmg_add,

		eMax
	};

	private int m_nBeamEffectId;			//ビームのエフェクト
	private int m_LandInId;
	private int m_LargeBeamId;
	private bool m_bAttackBeamUpdate;
	private float m_fBeamFrame;
	private Transform m_SpineNode;		//攻撃エフェクト付ノード

	private const float THINK_INTERVAL_FRAME = 60.0f;
	private const float DISAPPEAR_INTERVAL_FRAME = 46.0f;
	/// <summary>
	/// The slap collision window opens at 0.4 and closes at 0.6, so the start value is below the
	/// end value.
	/// </summary>
	private const float ATTACK_BINTA_COL_START = 0.4f;
	private const float ATTACK_BINTA_COL_END = 0.6f;
	private const float ATTACK_JUMP_POINT_SUB = 2.5f;
	private const float ATTACK_JUMP_HEIGHT_COUNT = 20.0f;
	private const float ATTACK_JUMP_COL_HEIGHT = 2.0f;
	private const float ATTACK_JUMP_POWER = 0.5f;
	private const float ATTACK_DOWN_POWER = 0.5f;
	private const float ATTACK_BEAM_WIDTH = 6.9f;

	private const float START_IDLE_TIME = 3.0f;	//start出始まって、再び敵が動くまでの時間
	
	private float m_LandInX;						//飛び込み時のガレキの出始める時間を調整する為の変数

	private float m_startCounter; //start中のIdlingのCounter

	/// <summary>
	/// Two values, eNearL = 0 and eNearR = 1.
	/// </summary>
	private enum eBeam
	{
		eNearL,
		eNearR,
	}
	/// <summary>
	/// The field starts as eNearL, the zero value, until it is assigned.
	/// </summary>
	private eBeam m_eBeam;

	/// <summary>
	/// The implicit values are Binta = 0, Jump = 1 and Laser = 2.
	/// </summary>
	private enum eAttackType
	{
		Binta,
		Jump,
		Laser,
	}

	// SEテーブル.
	public enum eSE
	{
		/// <summary>
		/// The jump sounds eJumpStart, eJumpLoop and eJumpEnd are 4, 5 and 6, and eMax is 15.
		/// </summary>
		eAppear,							//出現音
		eWakeup,							//覚醒
		eMove,								//移動
		eStep,								//回避
		eJumpStart,							//ジャンプ
		eJumpLoop,
		eJumpEnd, //ジャンプ準備、ループ、終了

		eAttack,
		eBeamStart,							//パチパチ
		eBigBeamStart,						
		eBeam,								//ビーム出始め
		eBigBeam,							//チャージとビーム
		eDownSpecial,						//ダウン時特殊音
		eDeath,								//死亡
		eCooling,							//冷却音

		eMax, //全部1124の音
	}

	private	float m_JumpCounter; //ジャンプのカウンター
	
	protected override void Init()
	{
	}

	protected override void ReInit()
	{
	}

	public override void SetEffectActive(bool active)
	{
	}
	private void DeactiveEffect()
	{
	}

	protected override void ActMain_Old()
	{
	}

	private void UpdateBeam()
	{
	}

	protected override void SetWait()
	{
	}
	protected override void SetActionRandom()
	{
	}

	protected override void SetActionApproach()
	{
	}

	protected override void SetActionAvoidL()
	{
	}

	protected override void SetActionAvoidR()
	{
	}

	protected override void SetActionBack()
	{
	}

	protected override void SetActionAttack()
	{
	}

	protected override void SetActionTurn()
	{
	}

	protected override void SetActionDefault()
	{
	}

	protected override void SetDamageMotion( ref BattleUtility.DamageResult dmgResult, ref BattleUtility.AttackerParam dmgParam)
	{
	}

	protected override void DeadAfter()
	{
	}

	protected override void SetDeadMotion()
	{
	}

	protected override void StartFreeze()
	{
	}

	 protected override void AttackMain()
	{
	}

	// 飛び込み攻撃.
	private void AttackJumpMain()
	{
	}

	protected override void AttackResultMain( ref BattleUtility.DamageResult dmgResult)
	{
	}

	// 回転移動.
	private void TurnLRMain( bool is_changeAct)
	{
	}

	// プレイヤー方向に回転する.
	private void ToPlayerTurn()
	{
	}

	// フィードバック終了.
	private void SetBeamEnd( bool is_action)
	{
	}

	// 個別処理用.
	protected override void OnIndividualSetting()
	{
	}

	protected override void SetHoldResult( ref BattleUtility.DamageResult dmgResult )
	{
	}

	protected override void OnInitAnimation()
	{
	}

	protected override void OnInitSE()
	{
	}

	public void OnPlayWalkAnim()
	{
	}
}
