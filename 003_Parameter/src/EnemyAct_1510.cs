/*
 * Declares EnemyAct_1510, an EnemyAct subclass. Its private action-state enumeration and public
 * animation enumeration have 32 entries each, matched position for position. It also declares
 * sound-effect enumerations, constants for angles, intervals and a shield, and fields that include
 * an eAct table, a Transform and an int effect ID. It overrides EnemyAct's virtual members for
 * setup, damage and down/blow reactions, action choice, attack, death, and animation, sound and
 * list-sound setup, and adds private helpers such as SetShield, InitAttack and
 * CalculationStepAngleY.
 */
using UnityEngine;

public class EnemyAct_1510 : EnemyAct
{
	/// <summary>
	/// Each entry here has an eAnim entry with the same value: eShield and eAnim.eShield are both
	/// 7, and eDead and eAnim.eDead are both 31. Inserting an entry into only one of the two
	/// enumerations breaks this alignment.
	/// </summary>
	private enum eAct
	{
		eWait, 
		eAnger, 
		eMoveF, 
		eCircleL, 
		eCircleR, 
		eStepF, 
		eStepB, 
		eShield, 
		eShieldLong, 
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
		eAnger, 
		eMoveF, 
		eMoveL, 
		eMoveR, 
		eStepF, 
		eStepB, 
		eShield, 
		eShieldLong, 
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
	/// There are eighteen entries, so eMax is 18. The walk sounds occupy values 1 to 3 and the
	/// eZigu2 sounds values 7 to 12, so each group is a contiguous run that must stay together when
	/// entries are added.
	/// </summary>
	public enum eSE
	{
		eEncount, 
		eWalk_00, 
		eWalk_01, 
		eWalk_02, 
		eLpOp, 
		eShield1, 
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
		eShield2, 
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
	/// BATTLE_SE_FRAME, the *_SE_FRAME constants and the *_EFFECT_START_FRAME constants all lie
	/// between 0 and 1. The interval constants above are 30 or 60.
	/// </summary>
	private const float BATTLE_SE_FRAME = 0.5263158f;

	private const float ATTACK_JUMP_ST_SE_START0_FRAME = 0.41666666f;

	private const float ATTACK_JUMP_ST_SE_START1_FRAME = 0.8333333f;

	private const float DOWN_ST_SE_FRAME = 0.475f;

	private const float DEAD_SE_FRAME = 0.375f;

	private const float SHIELD_EFFECT_START_FRAME = 0.3846154f;

	private const float SHIELD_LONG_EFFECT_START_FRAME = 0.64f;

	private const float SHIELD_SIZE = 2f;

	private const float SHIELD_UP_OFFSET = 1.5f;

	private const float SHIELD_FORWARD_OFFSET = 1.5f;

	private eAnim[] m_eActAnim;

	/// <summary>
	/// The table's element type is eAct, so it can name only states from the private enumeration
	/// above.
	/// </summary>
	private eAct[] m_eAttackTable;

	/// <summary>
	/// This field is private and has no [SerializeField], so the Unity inspector does not fill it.
	/// It stays null until the class's own code assigns it.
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

	private bool m_bShieldEffect;

	private bool m_bSetSE;

	private bool m_bSeWalk;

	/// <summary>
	/// This int defaults to 0 until it is assigned.
	/// </summary>
	private int m_EffectID;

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

	private void SetShield()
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

	private void ShieldMain()
	{
	}

	private void ShieldLongMain()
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

	public override void SetEffectActive(bool active)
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
