/*
 * Declares EnemyAct_1511, an EnemyAct subclass with the same member layout and the same constant
 * values as EnemyAct_1510, minus the anger and shield parts. It has no eAnger, eShield or
 * eShieldLong states or animations. It also lacks the shield sounds, shield constants, shield flag
 * and effect ID, as well as SetShield, ShieldMain, ShieldLongMain and SetEffectActive.
 */
using UnityEngine;

public class EnemyAct_1511 : EnemyAct
{
	/// <summary>
	/// There are 29 entries, aligned position for position with eAnim: eBattle and eAnim.eBattle
	/// are both 6, and eDead and eAnim.eDead are both 28. The missing entries shift the values
	/// compared with EnemyAct_1510.eAct, where eBattle is 9.
	/// </summary>
	private enum eAct
	{
		eWait, 
		eMoveF, 
		eCircleL, 
		eCircleR, 
		eStepF, 
		eStepB, 
		eBattle, 
		eAttackZiguSt, 
		eAttackZiguL, 
		eAttackZiguR, 
		eAttackZiguEd, 
		eAttackJumpSt, 
		eAttackJumpTop, 
		eAttackJumpEd, 
		eAttackJumpHit, 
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
		eIdle, 
		eMoveF, 
		eMoveL, 
		eMoveR, 
		eStepF, 
		eStepB, 
		eBattle, 
		eAttackZiguSt, 
		eAttackZiguL, 
		eAttackZiguR, 
		eAttackZiguEd, 
		eAttackJumpSt, 
		eAttackJumpTop, 
		eAttackJumpEd, 
		eAttackJumpHit, 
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
	/// There are sixteen entries. Without the two shield sounds, values from eTobi2 onward are
	/// lower than in EnemyAct_1510.eSE (eTobi2 is 5 here and 6 there), so numeric IDs cannot be
	/// shared between the two classes.
	/// </summary>
	public enum eSE
	{
		eEncount, 
		eWalk_00, 
		eWalk_01, 
		eWalk_02, 
		eLpOp, 
		eTobi2, 
		eZigu2_00, 
		eZigu2_01, 
		eZigu2_02, 
		eZigu2_03, 
		eZigu2_04, 
		eZigu2_05, 
		eDown, 
		eDead, 
		eAnger, 
		eStand, 
		eMax
	}

	/// <summary>
	/// There are two named entries, so eMax is 2.
	/// </summary>
	public enum ListSE
	{
		eWalk, 
		eZigu, 
		eMax
	}

	private const int MAX_ZIGU_COUNT = 4;

	private const float BATTLE_ACTION_ANGLE = 0.9599311f;

	private const float STEP_ANGEL = 50f;

	private const float STEP_LIMIT_ANGE = 10f;

	private const float CIRCLE_FRAME_MAX = 60f;

	private const float THINK_INTERVAL_FRAME = 30f;

	private const float DISAPPEAR_INTERVAL_FRAME = 30f;

	/// <summary>
	/// BATTLE_SE_FRAME and the other *_SE_FRAME constants lie between 0 and 1. The interval
	/// constants are 30 or 60.
	/// </summary>
	private const float BATTLE_SE_FRAME = 0.5263158f;

	private const float ATTACK_JUMP_ST_SE_START0_FRAME = 0.41666666f;

	private const float ATTACK_JUMP_ST_SE_START1_FRAME = 0.8333333f;

	private const float DOWN_ST_SE_FRAME = 0.475f;

	private const float DEAD_SE_FRAME = 0.375f;

	private eAnim[] m_eActAnim;

	/// <summary>
	/// The table's element type is eAct, so it can name only states from this class's private
	/// enumeration.
	/// </summary>
	private eAct[] m_eAttackTable;

	/// <summary>
	/// This field is private and has no [SerializeField], so Unity does not fill it. It stays null
	/// until the class's own code assigns it.
	/// </summary>
	private Transform m_HeadTransform;

	private int m_nAttackZiguCount;

	private float m_fOnCircleFrame;

	private float m_fTargetAngleY;

	private float m_fAngleY;

	private bool m_bAttackZiguHit;

	private bool m_bStepLeft;

	private bool m_bCircleLeft;

	private bool m_bAttackZiguLeft;

	private bool m_bDownReverse;

	private bool m_bSetSE;

	private bool m_bSeWalk;

	protected override void Init()
	{
	}

	protected override void ReInit()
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

	protected override void NextDownLp()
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

	private void InitAttack()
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

	private void MoveFMain()
	{
	}

	private void CircleLRMain(bool left)
	{
	}

	private void CalculationStepAngleY(float angle, bool left)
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

	private void BattleMain()
	{
	}

	private void AttackZiguStartMain()
	{
	}

	private void AttackZiguLRMain()
	{
	}

	private void AttackJumpStartMain()
	{
	}

	private void DownStartMain()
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

	protected override void OnSetListSE()
	{
	}
}
