/*
 * Defines an EnemyAct subclass whose enums name its sound cues, animations and action states,
 * including a start, loop and end attack sequence and several blow and down stages. Constants set
 * attack speed, distance and timing, and fields hold an action-to-animation array, an effect id, a
 * distance and a sound flag. It overrides ActMain_Old and many base hooks, all with empty bodies,
 * so base implementations of those members do not run for this type.
 */
using Sai;
using UnityEngine;

public class EnemyAct_0301 : EnemyAct
{
	public enum eSE
	{
		eWait,
		eWalk,
		eSpinSt,
		eSpinLp,
		eSpinEd,
		eDamage,
		eDown,
		eDead,
		eBlow,
		eNear,
		eShout,
		eMax
	}

	/// <summary>
	/// Numbering differs from eAct: eAnim has 18 members and eAct has 21, so names they share sit
	/// at different values. For example, eDownSt is 13 here but 16 in eAct, so converting one enum
	/// to the other by integer cast changes the named stage.
	/// </summary>
	public enum eAnim
	{
		eIdle,
		eMoveF,
		eMoveB,
		eAttackKomaSt,
		eAttackKomaLp,
		eAttackKomaEd,
		eHold,
		eShock,
		eDamageF,
		eDamageHSt,
		eDamageHTop,
		eDamageHDown,
		eDamageHEd,
		eDownSt,
		eDownLp,
		eDownEd,
		eDownDead,
		eDead,
		eMax
	}

	/// <summary>
	/// Numbered from 0; eMax is 21.
	/// </summary>
	private enum eAct
	{
		eWait,
		eTurn,
		eMoveF,
		eMoveB,
		eAttackKomaSt,
		eAttackKomaLp,
		eAttackKomaEd,
		eHold,
		eShock,
		eDamage,
		eBlowUp,
		eBlowTp,
		eBlowDw,
		eBlowEd,
		eBlow2St,
		eBlow2Ed,
		eDownSt,
		eDownLp,
		eDownEd,
		eDownDead,
		eDead,
		eMax
	}

	private const float ATTACK_KOMA_SPEED = 0.02f;

	private const float ATTACK_KOMA_DISTANCE = 7.5f;

	/// <summary>
	/// The only value between 0 and 1 among the timing constants here; the two interval constants
	/// below are whole numbers.
	/// </summary>
	private const float ATTACK_KOMA_ED_SE_FRAME = 0.7086614f;

	private const float THINK_INTERVAL_FRAME = 60f;

	private const float DISAPPEAR_INTERVAL_FRAME = 30f;

	/// <summary>
	/// An array of eAnim, null until assigned.
	/// </summary>
	private EnemyAct_0301.eAnim[] m_eActAnim;

	private int m_nEffectId;

	private float m_fKomaDistance;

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

	protected override void SetDamageMotion(ref BattleUtility.DamageResult dmgResult, ref BattleUtility.AttackerParam dmgParam)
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

	protected override void SetEffectDeactivate()
	{
	}

	protected override void ProcessDead()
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

	protected override void StartFreeze()
	{
	}

	private void MoveFBMain(bool back)
	{
	}

	private void MoveLRMain(bool left)
	{
	}

	/// <summary>
	/// dir is passed by ref, so the method could replace the caller's vector; the empty body leaves
	/// it as passed.
	/// </summary>
	private void MoveDir(ref Vector3 dir)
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

	private void AttackKomaStartMain()
	{
	}

	private void AttackKomaLoopMain()
	{
	}

	private void AttackKomaEndMain()
	{
	}

	public override void Notify(EnemyAnimEventNotifier.eID evID)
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
	/// Public and not overrides, so these two need an EnemyAct_0301 reference to be called.
	/// </summary>
	public void OnPlayIdleAnim()
	{
	}

	public void OnPlayWalkAnim()
	{
	}
}
