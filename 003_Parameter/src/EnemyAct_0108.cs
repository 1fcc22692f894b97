/*
 * Defines an enemy type derived from EnemyAct. Its action states run from eEncount through ground
 * down, wait and up phases, movement, turns, the inhale and front attacks, the eDmgPiyo states,
 * QTE start, wait and finish, and on to damage and death. Fields keep piyo and turn counters,
 * flags for encounter, first run, target reset, bit success, ground contact and the dead-down
 * sound, an idle effect id with its object and transform, and a list of EnemyAct_0113 instances.
 * Unlike the other three classes, it overrides ActMain instead of ActMain_Old and adds CancelQTE
 * and OnIndividualSetting.
 */
using System.Collections.Generic;

using UnityEngine;

public class EnemyAct_0108 : EnemyAct
{
	/// <summary>
	/// 18 states before eMax. This list starts at eEncount while eAnim starts at eIdle, so eIdle is
	/// 1 here and 0 in eAnim.
	/// </summary>
	private enum eAct
	{
		eEncount,
		eIdle,
		eGroundDown,
		eGroundWait,
		eGroundUp,
		eMoveF,
		eTurnL,
		eTurnR,
		eAtkInHale,
		eAtkFront,
		eDmgPiyoInit,
		eDmgPiyo,
		eDmgPiyoFinish,
		eQteStart,
		eQteWait,
		eQteFinish,
		eDamage,
		eDead,
		eMax
	}

	/// <summary>
	/// 27 entries before eMax, more than eAct's 18, so several animations have no state of the same
	/// name.
	/// </summary>
	public enum eAnim
	{
		eIdle,
		eIdleWait,
		eEncount,
		eAppearance1,
		eAppearance3,
		eTurn_l,
		eTurn_r,
		eDive,
		eAtkDirect,
		eAtkDirectR,
		eAtkDirectL,
		eAtkInhaleSt,
		eAtkInhaleLp,
		eAtkInhaleEd,
		eAtkInhaleHold,
		eAtkThrustrushSt,
		eAtkThrustrushLp,
		eAtkThrustrushEd,
		eAtkSenkaiL,
		eDmgAdd,
		eDmgCriticalSt,
		eDmgCriticalLp,
		eDmgCriticalEd,
		eDmgPiyoSt,
		eDmgPiyoLp,
		eDmgPiyoEd,
		eDmgDeath,
		eMax
	}

	/// <summary>
	/// Sound list with 20 entries before eMax.
	/// </summary>
	public enum eSE
	{
		eStay,
		eAppearStart,
		eAppear,
		eDive,
		eFind,
		eShout,
		eRotate,
		eBite,
		eAtkTurn,
		eDiveRush,
		eThrust,
		eHoldStart,
		eHoldEnd,
		eInhole,
		eDownSpOne,
		eDownSpStart,
		eDownSpLoop,
		eDownSpEnd,
		eDead,
		eDeadDown,
		eMax
	}

	private const float THINK_INTERVAL_FRAME = 30f;

	/// <summary>
	/// 350, against the 30 that the other three classes declare for the same constant.
	/// </summary>
	private const float DISAPPEAR_INTERVAL_FRAME = 350f;

	private const float PIYO_TIME = 200f;

	private const float ATTACK_DIVE_QTE_FRAME = 60f;

	private const float GROUND_DOWN_Y = -8f;

	private const float DEAD_DOWN_SE_FRAME = 0.01875f;

	private const float ATTACK_RANGE = 4.2f;

	private const float ATTACK_ADD = 4.5f;

	/// <summary>
	/// TURN_BIT_TIME is 100 more than TURN_BOSS_TIME.
	/// </summary>
	private const float TURN_BIT_TIME = 700f;

	private const float TURN_BOSS_TIME = 600f;

	private float m_piyoCounter;

	private float m_turnCounter;

	private float m_turnWaitCounter;

	private bool m_encount;

	private bool m_isFirst;

	private bool m_isTargetReset;

	private bool m_isBitSuccess;

	private bool m_isOnGround;

	private bool m_bIsSetDeadDownSE;

	private int m_IdelEffectId;

	private GameObject m_EffectObj;

	private Transform m_EffectTrans;

	/// <summary>
	/// No initializer is given, so this reference stays null until something assigns a list.
	/// </summary>
	private List<EnemyAct_0113> bitObjectList;

	protected override void Init()
	{
	}

	protected override void ReInit()
	{
	}

	public override void SetEffectActive(bool active)
	{
	}

	protected override void ActMain()
	{
	}

	protected override void CancelQTE()
	{
	}

	protected override void SetWait()
	{
	}

	protected override void SetActionRandom()
	{
	}

	protected override void SetActionAttack()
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

	protected override void SetActionTurn()
	{
	}

	protected override void StartFreeze()
	{
	}

	private void TurnLRMain(bool is_changeAct)
	{
	}

	private void ToPlayerTurn()
	{
	}

	private void CheckAttackHit()
	{
	}

	private void SetDamage()
	{
	}

	protected override void SetDamageMotion(ref BattleUtility.DamageResult dmgResult, ref BattleUtility.AttackerParam dmgParam)
	{
	}

	protected override void SetDeadMotion()
	{
	}

	private void SetQteDamage()
	{
	}

	protected override void DeadAfter()
	{
	}

	protected override void OnIndividualSetting()
	{
	}

	protected override void SetHoldResult(ref BattleUtility.DamageResult dmgResult)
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
