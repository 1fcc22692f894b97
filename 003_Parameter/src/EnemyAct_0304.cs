/*
 * Defines an EnemyAct subclass whose enums cover finding the target, moving, a rush attack with
 * start, rush, end and turn stages, and hold, blow, down and dead sequences. Constants set the
 * rush speed, three rush counts and sound timing ratios. Fields track rush counts, their maximums,
 * a first-attack flag and a sound flag. It overrides ActMain_Old and many base hooks; every method
 * body is empty, so base implementations of those members do not run for this type.
 */
using UnityEngine;

public class EnemyAct_0304 : EnemyAct
{
	public enum eSE
	{
		eRoar,
		eAttackSt,
		eAttackBite,
		eMove,
		eDown,
		eDead,
		eDownA,
		eDownB,
		eRotate,
		eSign,
		eStay,
		eMax
	}

	/// <summary>
	/// eAnim and eAct both have 22 members. Values 0 to 8 pair up (find, idle or wait, move, step,
	/// the four rush stages, hold), and eDeadSt and eDeadEd are 20 and 21 in both. Between those
	/// ranges the lists diverge: eDownSt is 10 here but 16 in eAct, so a cast by value there lands
	/// on a different stage.
	/// </summary>
	public enum eAnim
	{
		eFind,
		eIdle,
		eMoveF,
		eStep,
		eAttackRushSt,
		eAttackRush,
		eAttackRushEd,
		eAttackRushTurn,
		eHold,
		eDamageF,
		eDownSt,
		eDownLp,
		eDownEd,
		eDownDead,
		eDamageBLp,
		eDamageBEd,
		eDamageHSt,
		eDamageHTop,
		eDamageHDown,
		eDamageHEd,
		eDeadSt,
		eDeadEd,
		eMax
	}

	/// <summary>
	/// Numbered from 0; eMax is 22.
	/// </summary>
	private enum eAct
	{
		eFind,
		eWait,
		eMoveF,
		eStep,
		eAttackRushSt,
		eAttackRush,
		eAttackRushEd,
		eAttackRushTurn,
		eHold,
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
		eDeadSt,
		eDeadEd,
		eMax
	}

	private const float THINK_INTERVAL_FRAME = 60f;

	private const float DISAPPEAR_INTERVAL_FRAME = 30f;

	private const float ATTACK_RUSH_SPEED = 0.125f;

	/// <summary>
	/// All three rush counts are 2.
	/// </summary>
	private const int ATTACK_RUSH_CHECK_NUM = 2;

	private const int ATTACK_RUSH_NUM = 2;

	private const int ATTACK_RUSH_TURN_NUM = 2;

	/// <summary>
	/// The SE timings below are ratios between 0 and 1, unlike the whole-number interval constants
	/// above.
	/// </summary>
	private const float FIND_SE_FRAME = 0.233333334f;

	private const float ATTACK_RUSH_ST_SE_FRAME = 0.0461538471f;

	private const float ATTACK_RUSH_SE_FRAME = 0.5333334f;

	private const float BLOW_ED_SE_FRAME = 0.28f;

	private const float BLOW2_ED_SE_FRAME = 0.2f;

	private const float DOWN_ST_SE_FRAME = 0.6f;

	private const float DEAD_ED_SE_FRAME = 0.133333340f;

	private EnemyAct_0304.eAnim[] m_eActAnim;

	/// <summary>
	/// The int counters start at 0 and m_bFirstAttack starts false until assigned.
	/// </summary>
	private int m_nAttackRushNum;

	private int m_nAttackRushTurnNum;

	private bool m_bFirstAttack;

	private int m_nAttackRushNumMax;

	private int m_nAttackRushTurnNumMax;

	private bool m_bSetSE;

	protected override void Init()
	{
	}

	protected override void ReInit()
	{
	}

	protected override void ActMain_Old()
	{
	}

	/// <summary>
	/// Both arguments are passed by ref; the empty body leaves the caller's values unchanged.
	/// </summary>
	protected override void SetDamageMotion(ref BattleUtility.DamageResult dmgResult, ref BattleUtility.AttackerParam dmgParam)
	{
	}

	public override void Notify(EnemyAnimEventNotifier.eID evID)
	{
	}

	protected override void SetHold()
	{
	}

	/// <summary>
	/// Overrides SetShockEnd, a hook that EnemyAct_0301 does not override.
	/// </summary>
	protected override void SetShockEnd()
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

	private void FindMain()
	{
	}

	private void MoveFMain()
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

	private void SetAttackRush()
	{
	}

	private void AttackRushStartMain()
	{
	}

	private void AttackRushMain()
	{
	}

	private void SetAttackRushTurnEnd()
	{
	}

	private void AttackRushTurnMain()
	{
	}

	private void BlowEndMain()
	{
	}

	private void Blow2EndMain()
	{
	}

	private void DownStartMain()
	{
	}

	private void DeadEndMain()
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
}
