/*
 * Declares an enemy type derived from EnemyAct. The eAct enum lists its states, eAnim its
 * animation clips, and eSE and ListSE its sounds. The m_eActAnim table joins the first two: it is
 * indexed by an eAct value cast to int and gives the clip for that state, so several states can
 * share one clip. SE timing constants, think and disappear intervals and a few flags sit beside
 * the table. The overrides of EnemyAct's virtual methods are where calls made through the base
 * class reach this type.
 */
using UnityEngine;

public class EnemyAct_1124 : EnemyAct
{
	// SEテーブル.
	public enum ListSE
	{
		eMov = 0,
		ePatpat,

		eMax,
	}

	/// <summary>
	/// No access modifier is given, so the enum is private to the class. Its numeric order is the
	/// index order of m_eActAnim: for example eTurn is 11, eDead is 24 and eMax is 25.
	/// </summary>
	enum eAct
	{
		eEncount = 0,
		eWait,
		eFind,
		eMoveF,
		eMoveL,
		eMoveR,
		eAttackMoveF,
		eAttack,
		eStepB,
		eStepL,
		eStepR,
		eTurn,
		eHold,
		eDamage,
		eShock,

		eDownSt,
		eDownLp,
		eDownEd,

		eBlowUp,
		eBlowTp,
		eBlowDw,
		eBlowEd,
		eBlow2St,
		eBlow2Ed,
		eDead,

		eMax
	};

	/// <summary>
	/// Values run from eIdle = 0 to eDamageHEd = 22, so eMax is 23, the clip count.
	/// </summary>
	public enum eAnim
	{
		eIdle = 0,
		eFind1,

		eFind2,

		eMoveF,

		eMoveL,
		eMoveR,

		eStepB,
		eStepL,
		eStepR,

		eAttackMove,
		eAttack2,

		eDownSt,
		eDownLp,
		eDownEd,

		eDive,

		eShock,

		eDamageF,
		eDamageBLp,
		eDamageBEd,

		eDamageHSt,
		eDamageHTop,
		eDamageHDown,
		eDamageHEd,

		eMax
	};

	/// <summary>
	/// Read as m_eActAnim[(int)state]. The array has the fixed length eAct.eMax and an initializer,
	/// so C# requires exactly 25 rows in enum order. A state added without a row, or a row without
	/// a state, fails to compile. Reordered rows still compile but pair states with the wrong
	/// clips. Example: eAct.eTurn is 11, and row 11 is eAnim.eIdle, the same clip as eWait and
	/// eHold. Each instance builds its own copy of the array.
	/// </summary>
	private eAnim[] m_eActAnim = new eAnim[(int)eAct.eMax]
	{
		eAnim.eFind2,		// eEncount,		出現.

		eAnim.eIdle,		// eWait.			待機.

		eAnim.eFind1,		// eFind,			プレイヤーを発見.
		eAnim.eMoveF,		// eMoveF,			前進.
		eAnim.eMoveL,		// eMoveL,			左平行移動.
		eAnim.eMoveR,		// eMoveR,			右平行移動.

		eAnim.eAttackMove,	// eAttackMoveF,	突進.
		eAnim.eAttack2,		// eAttack,			掴みジャンプ攻撃.

		eAnim.eStepB,		// eStepB,			後ろにステップ.
		eAnim.eStepL,		// eStepL,			左にステップ.
		eAnim.eStepR,		// eStepR,			右にステップ.

		eAnim.eIdle,		// eTurn,			振り向き.

		eAnim.eIdle,		// eHold,			捕獲.

		eAnim.eDamageF,		// eDamage,			ダメージ.

		eAnim.eShock,		// eShock

		eAnim.eDownSt,		// eDownSt,			ダウン開始.
		eAnim.eDownLp,		// eDownLp,			ダウンループ.
		eAnim.eDownEd,		// eDownEd,			ダウン起き上がり.

		eAnim.eDamageHSt,	// eBlowUp,			吹き飛び開始
		eAnim.eDamageHTop,	// eBlowTp,			吹き飛び最上部
		eAnim.eDamageHDown,	// eBlowDw,			吹き飛び落下
		eAnim.eDamageHEd,	// eBlowEd,			吹き飛び着地
		eAnim.eDamageHSt,	// eBlow2St,		受け身開始
		eAnim.eDamageHEd,	// eBlow2Ed,		受け身終了

		eAnim.eDamageHSt,	// eDead,			死亡
	};
  
	private const float	STEP_SE_FRAME = 0.5f;
	private const float	ATTACK_SE_FRAME = 0.24f;

	private const float	THINK_INTERVAL_FRAME = 60.0f;				// 思案の間隔フレーム.
	private const float	DISAPPEAR_INTERVAL_FRAME = 30.0f;			// 姿を消すまでの思案インターバル.
	
	/// <summary>
	/// eMax evaluates to 11, the number of entries above it, so new sounds go above it to keep it
	/// equal to the count.
	/// </summary>
	public enum eSE
	{
		ePatapata00 = 0,						// パタパタ00
		ePatapata01,							// パタパタ01
		ePatapata02,							// パタパタ02

		eMov00,									// 移動00.
		eMov01,									// 移動01.

		eStep,									// ステップ.

		eKuti1,									// 口

		eDead,									// 死亡

		eDown,									// ダウン.

		eEncount,								// 出現

		eMoguriSt,								// もぐり開始

		eMax,
	}

	private const float	MOGURI_SE_FRAME = 0.363636374f;

	private bool		m_bSetEffectDive;		// 潜りエフェクト発生の設定フラグ.
	private bool		m_bSetSE;
	private bool		m_bSeMov;

	protected override void Init()
	{
	}

	protected override void ReInit()
	{
	}

	protected override void ActMain_Old ()
	{
	}

	protected override void ActLateMain()
	{
	}

	protected override void SetDamageMotion( ref BattleUtility.DamageResult dmgResult, ref BattleUtility.AttackerParam dmgParam )
	{
	}

	// イベントで呼ばれる.EnemyAnimEventNotifier.
	public override void Notify( EnemyAnimEventNotifier.eID evID)
	{
	}

	protected override void SetHold()
	{
	}

	protected override void SetWait()
	{
	}

	// ダウン.
	protected override void SetDownLoop()
	{
	}

	// 起き上がり.
	protected override void SetDownEnd()
	{
	}

	// 吹き飛び開始.
	protected override void SetBlowTop()
	{
	}
	
	// 吹き飛び落下.
	protected override void SetBlowDown()
	{
	}
	
	// 吹き飛び着地.
	protected override void SetBlowEnd()
	{
	}
	
	// 吹き飛び受け身終了.
	protected override void SetBlowBackEnd()
	{
	}

	protected override void SetDeadMotion()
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

	public override void SetActionSE()
	{
	}

	private void NextBack()
	{
	}

	private void MoveFMain( bool attack )
	{
	}

	private void MoveLRMain( bool left )
	{
	}

	private void CircleLRMain( bool left )
	{
	}

	private void StepBLRMain()
	{
	}

	protected override void SetAttackWait()
	{
	}

	protected override void AttackMain()
	{
	}
	
	protected override void AttackResultMain( ref BattleUtility.DamageResult dmgResult )
	{
	}

	protected override void DeadAfter()
	{
	}

	protected override void OnInitAnimation()
	{
	}
	
	protected override void OnInitSE()
	{
	}

	protected override void OnSetListSE()
	{
	}

	protected override void StartFreeze()
	{
	}
}
