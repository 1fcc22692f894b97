/*
 * Declares EnemyAct_1505, a subclass of EnemyAct. It holds a private action-state enumeration,
 * public animation and sound-effect enumerations, float tuning constants and per-instance fields.
 * It overrides EnemyAct's virtual members for setup, damage and down/blow reactions, action
 * choice, attack, death, and animation and sound setup, and adds private helpers for healing,
 * moving, circling, going down and attacking. The last entry of each enumeration, eMax, equals the
 * number of entries before it, so adding an entry ahead of eMax raises it.
 */
using UnityEngine;

public class EnemyAct_1505 : EnemyAct
{
	/// <summary>
	/// This enumeration is private, so its values never appear outside the class. It has 28 states,
	/// so eMax is 28. eAnim has only 24 entries, so a state and an animation with the same integer
	/// do not share a name: eAct.eTurn and eAnim.eLoseSight are both 1.
	/// </summary>
	private enum eAct
	{
		eWait, 
		eTurn, 
		eLoseSight, 
		eLocation, 
		eMoveHeal, 
		eMoveF, 
		eCircle, 
		eStepL, 
		eStepR, 
		eStepB, 
		eAttackNear, 
		eAttackRecoverySt, 
		eAttackRecoveryLp, 
		eAttackRecoveryEd, 
		eHold, 
		eShock, 
		eDamage, 
		eDownSt, 
		eDownLp, 
		eDownEd, 
		eDownDead, 
		eBlowUp, 
		eBlowTp, 
		eBlowDw, 
		eBlowEd, 
		eBlow2St, 
		eBlow2Ed, 
		eDead, 
		eMax
	}

	public enum eAnim
	{
		/// <summary>
		/// The explicit 0 is also the default value of the type. Any newly allocated eAnim[]
		/// element or unassigned eAnim field therefore reads as eIdle.
		/// </summary>
		eIdle = 0, 
		eLoseSight, 
		eMoveF, 
		eStepL, 
		eStepR, 
		eStepB, 
		eAttackNear, 
		eAttackRecoverySt, 
		eAttackRecoveryLp, 
		eAttackRecoveryEd, 
		eHold, 
		eShock, 
		eDamageF, 
		eDownSt, 
		eDownLp, 
		eDownEd, 
		eDownDead, 
		eDamageHSt, 
		eDamageHTop, 
		eDamageHDown, 
		eDamageHEd, 
		eDamageBLp, 
		eDamageBEd, 
		eDead, 
		eMax
	}

	/// <summary>
	/// There are seven entries, so eMax is 7. Inserting an entry before eMax shifts the value of
	/// every entry after it.
	/// </summary>
	public enum eSE
	{
		eMov, 
		eRight, 
		eRecovery1, 
		eRecovery2Lp, 
		eDamage, 
		eDown, 
		eDmgDeath, 
		eMax
	}

	private const float HEAL_RATE = 0.2f;

	private const float HEAL_RANGE = 3f;

	private const float CIRCLE_FRAME_MAX = 90f;

	private const float THINK_INTERVAL_FRAME = 30f;

	private const float DISAPPEAR_INTERVAL_FRAME = 30f;

	/// <summary>
	/// ATTACK_NEAR_SE_FRAME and every other *_SE_FRAME constant here lie between 0 and 1. The
	/// interval constants above hold whole numbers such as 30 and 90.
	/// </summary>
	private const float ATTACK_NEAR_SE_FRAME = 0.51428574f;

	private const float ATTACK_RECOVERY_ST_SE_FRAME = 0.33333334f;

	private const float ATTACK_RECOVERY_LP_FRAME = 30f;

	private const float DOWN_ST_SE_FRAME = 0.65f;

	private const float BLOW2_ED_SE_FRAME = 0.6111111f;

	private const float DEAD_SE_FRAME = 0.725f;

	/// <summary>
	/// The array starts as null until it is assigned. Once created, each slot holds one eAnim entry
	/// and defaults to eIdle.
	/// </summary>
	private eAnim[] m_eActAnim;

	private float m_fRecoveryLoopFrame;

	private float m_fHealingEffectFrame;

	private float m_fOnCircleFrame;

	private bool m_bCircleLeft;

	private bool m_bSetSE;

	protected override void Init()
	{
	}

	protected override void ReInit()
	{
	}

	public override void SetEffectActive(bool active)
	{
	}

	protected override void ActMain_Old()
	{
	}

	protected override void ActLateMain()
	{
	}

	protected override void SetDamageMotion(ref BattleUtility.DamageResult dmgResult, ref BattleUtility.AttackerParam dmgParam)
	{
	}

	public override void Notify(EnemyAnimEventNotifier.eID evID)
	{
	}

	protected override void SetHold()
	{
	}

	protected override void SetWait()
	{
	}

	protected override void SetDownLoop()
	{
	}

	protected override void SetDownEnd()
	{
	}

	protected override void SetBlowTop()
	{
	}

	protected override void SetBlowDown()
	{
	}

	protected override void SetBlowEnd()
	{
	}

	protected override void SetBlowBackEnd()
	{
	}

	protected override void SetDownDead()
	{
	}

	protected override void SetDeadMotion()
	{
	}

	protected override void SetActionRandom()
	{
	}

	protected override void SetActionLocation()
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

	protected override void SetActionHeal()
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

	protected override void StartFreeze()
	{
	}

	/// <summary>
	/// The range comes in as a parameter instead of being read from HEAL_RANGE, so a caller can
	/// pass a distance other than 3.
	/// </summary>
	private void CheckHeal(float range)
	{
	}

	private void MoveHealMain()
	{
	}

	private void MoveFMain()
	{
	}

	private void CircleLRMain(bool left)
	{
	}

	private void DownStartMain()
	{
	}

	private void Blow2EndMain()
	{
	}

	protected override void SetAttackWait()
	{
	}

	protected override void AttackMain()
	{
	}

	protected override void AttackResultMain(ref BattleUtility.DamageResult dmgResult)
	{
	}

	private void AttackNearMain()
	{
	}

	private void AttackRecoveryStartMain()
	{
	}

	protected override void DeadMain()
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

	/// <summary>
	/// This helper is public, while the other per-action helpers are private, so code outside the
	/// class hierarchy can call it.
	/// </summary>
	public void OnPlayMoveAnim()
	{
	}
}
