/*
 * Defines an enemy type derived from EnemyAct, with action states, animation and sound lists, and
 * three beam variants. It has beam geometry, speed and timing constants, plus per-instance fields
 * for the charge and beam transforms, effect ids, beam frame, beam height and flags. Its overrides
 * cover setup, the per-frame action, damage, hold results, friend damage, down states, death,
 * action choice, sound and freezing. Private helpers handle walking and beam sounds, forward and
 * back movement, and the beam's start, near and straight updates, type choice and end.
 */
using UnityEngine;

public class EnemyAct_0106 : EnemyAct
{
	/// <summary>
	/// 15 states before eMax. eWait2 sits at 1 and has no matching animation, so every later state
	/// is one higher than the same-named eAnim entry: eDead is 14 here and 13 in eAnim.
	/// </summary>
	private enum eAct
	{
		eWait,
		eWait2,
		eMoveF,
		eMoveB,
		eTurnL,
		eTurnR,
		eAttackBeamSt,
		eAttackBeamLp,
		eAttackBeamEd,
		eShock,
		eDamage,
		eDownSt,
		eDownLp,
		eDownEd,
		eDead,
		eMax
	}

	/// <summary>
	/// 14 entries before eMax. Apart from eIdle and eDamageF, it uses the same names as eAct in the
	/// same order.
	/// </summary>
	public enum eAnim
	{
		eIdle,
		eMoveF,
		eMoveB,
		eTurnL,
		eTurnR,
		eAttackBeamSt,
		eAttackBeamLp,
		eAttackBeamEd,
		eShock,
		eDamageF,
		eDownSt,
		eDownLp,
		eDownEd,
		eDead,
		eMax
	}

	/// <summary>
	/// Sound list with 9 entries before eMax.
	/// </summary>
	public enum eSE
	{
		eWalk,
		eBeamSt,
		eBeamLp,
		eBeamEd,
		eDown,
		eDead,
		eAppea,
		eDamage,
		ePiyori,
		eMax
	}

	/// <summary>
	/// Three beam variants, so eMax is 3.
	/// </summary>
	private enum eBeam
	{
		eNearL,
		eNearR,
		eStraight,
		eMax
	}

	private const float ATTACK_BEAM_UP_OFFSET = 7f;

	private const float ATTACK_BEAM_FORWARD_OFFSET = 2f;

	private const float ATTACK_BEAM_CHARGE_SEC = 1.5f;

	private const float ATTACK_BEAM_WIDTH = 1f;

	private const float ATTACK_BEAM_NEAR_RADIUS = 4f;

	/// <summary>
	/// The radian constant equals 35 times the unit constant below, up to float rounding:
	/// 0.06283186 × 35 = 2.1991151.
	/// </summary>
	private const float ATTACK_BEAM_NEAR_RADIAN = 2.1991148f;

	private const float ATTACK_BEAM_NEAR_UNIT = 0.06283186f;

	private const float ATTACK_BEAM_STRAIGHT_SPEED = 0.5f;

	private const float ATTACK_BEAM_DOWN_SPEED = 0.5f;

	private const float ATTACK_BEAM_HOP_SPEED = 0.25f;

	private const float ATTACK_BEAM_HOP_FRAME = 45f;

	private const float ATACCK_BEAM_TRACKING_TIME = 0.5f;

	/// <summary>
	/// Lies between 0 and 1, unlike the whole-number interval constants that follow.
	/// </summary>
	private const float DOWN_START_SE_FRAME = 0.8666667f;

	/// <summary>
	/// 60 is twice the think interval declared by EnemyAct_0105 and EnemyAct_0107.
	/// </summary>
	private const float THINK_INTERVAL_FRAME = 60f;

	private const float DISAPPEAR_INTERVAL_FRAME = 30f;

	private EnemyAct_0106.eAnim[] m_eActAnim;

	private Transform m_ChargeTransform;

	private Transform m_Beam00Transform;

	private Transform m_Beam01Transform;

	private EnemyAct_0106.eBeam m_eBeam;

	private float m_fBeamFrame;

	private float m_fBeamHeight;

	private int m_nChargeEffectId;

	private int m_nBeamEffectId;

	private bool m_bAttackBeamUpdate;

	private bool m_bAttackBeam;

	private bool m_bSetSE;

	protected override void AwakeMain()
	{
	}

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

	protected void TestMain()
	{
	}

	protected override void SetHoldResult(ref BattleUtility.DamageResult dmgResult)
	{
	}

	protected override void FriendDamage(ref BattleUtility.DamageResult dmgResult, ref BattleUtility.AttackerParam dmgParam)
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

	private void SetWalkSE()
	{
	}

	private void SetBeamSE()
	{
	}

	private void MoveFBMain(bool back)
	{
	}

	protected override void SetAttackWait()
	{
	}

	private void AttackBeamStartMain()
	{
	}

	private void SetBeamNearStart(bool left)
	{
	}

	private void UpdateBeamNear(bool left)
	{
	}

	private void UpdateBeamStraight()
	{
	}

	private void SetBeamEnd()
	{
	}

	private void UpdateBeam()
	{
	}

	private void SetBeamType()
	{
	}

	private void AttackBeamLoopMain()
	{
	}

	private void DownStartMain()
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

	protected override void StartFreeze()
	{
	}
}
