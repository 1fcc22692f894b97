/*
 * Defines another EnemyAct subclass, with enums for its sound cues, animations and action states,
 * four tuning constants, and per-instance flags, counters and effect handles. Unlike the classes
 * that override ActMain_Old, it overrides ActMain. Every override and helper has an empty body, so
 * base implementations of those members do not run for this type.
 */
using Sai;
using UnityEngine;

public class EnemyAct_0113 : EnemyAct
{
	/// <summary>
	/// Numbered from 0; eMax is 11.
	/// </summary>
	public enum eSE
	{
		eStay,
		eAppear,
		eDive,
		eThrust,
		eAttack,
		eHoldStart,
		eHoldLoop,
		eHoldEnd,
		eDownStart,
		eDownLoop,
		eDownEnd,
		eMax
	}

	public enum eAnim
	{
		eIdle,
		eMov_f,
		eWarp_st,
		eWarp_ed,
		eAtk_near,
		eAtk_thrust,
		eAtk_hold_st,
		eAtk_hold_lp,
		eAtk_hold_ed,
		eDmg_add,
		eDmg_down_sitting_st,
		eDmg_down_sitting_lp,
		eDmg_down_sitting_ed,
		eDmg_down_sitting_dead,
		eDead,
		eMax
	}

	/// <summary>
	/// eGroundWait is 0, eDead is 8 and eMax is 11, the number of states listed.
	/// </summary>
	private enum eAct
	{
		eGroundWait,
		eGroundUp,
		eGroundDown,
		eIdle,
		eTurnL,
		eTurnR,
		eAttack,
		eDamage,
		eDead,
		eTempDeath,
		eDeadDown,
		eMax
	}

	private const float THINK_INTERVAL_FRAME = 30f;

	private const float DISAPPEAR_INTERVAL_FRAME = 15f;

	private const float GROUND_DOWN_Y = -5f;

	private const float ATTACK_RANGE = 2.5f;

	/// <summary>
	/// Until assigned, the bool fields read false, the ints read 0 and the object references read
	/// null.
	/// </summary>
	private bool m_isTargetReset;

	private bool m_isForceDown;

	private bool m_isOnGround;

	private bool m_isForceDead;

	private int m_roundNum;

	private int m_nEffectId;

	private int m_BitIdelEffectId;

	private GameObject m_EffectObj;

	private Transform m_EffectTrans;

	protected override void Init()
	{
	}

	protected override void ReInit()
	{
	}

	public override void SetEffectActive(bool active)
	{
	}

	private void UpdateRespawn()
	{
	}

	protected override void ActMain()
	{
	}

	protected override void SetEffectDeactivate()
	{
	}

	protected override void ProcessDead()
	{
	}

	protected override void SetWait()
	{
	}

	protected override void SetActionAttack()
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

	private void TurnLRMain()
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

	/// <summary>
	/// ForceDamage, ForceDown and ForceUp are public and not virtual, so outside code can call them
	/// on an EnemyAct_0113 reference but not through an EnemyAct one.
	/// </summary>
	public void ForceDamage()
	{
	}

	public void ForceDown()
	{
	}

	public void ForceUp()
	{
	}

	protected override void SetDeadMotion()
	{
	}

	/// <summary>
	/// Both arguments are passed by ref; the empty body leaves the caller's values unchanged.
	/// </summary>
	protected override void SetDamageMotion(ref BattleUtility.DamageResult dmgResult, ref BattleUtility.AttackerParam dmgParam)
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
