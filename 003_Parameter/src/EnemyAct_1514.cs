/*
 * Declares EnemyAct_1514, an EnemyAct subclass. Its private action-state enumeration has 32
 * entries and its public animation enumeration has 43, so their values are not aligned. It also
 * declares sound-effect enumerations, constants for ranges, intervals, timing and beam width, and
 * fields that include an EntityEffect and a Transform. Besides the overrides it shares with the
 * other enemy classes here, it overrides ProcessDead and OnLoadEffectResource. Its states split
 * death into eDeadSt and eDeadEd, with no single eDead state.
 */
using UnityEngine;

public class EnemyAct_1514 : EnemyAct
{
	/// <summary>
	/// There are 32 entries, with no eDownSt and no eDead. Equal integers do not mean matching
	/// names: eAct.ePreFlap and eAnim.eWaft are both 2.
	/// </summary>
	private enum eAct
	{
		eWait, 
		eTurn, 
		ePreFlap, 
		eFlap, 
		eMoveF, 
		ePreCircleFlap, 
		eCircleFlap, 
		eCircle, 
		ePreBackFlap, 
		eAttackSwoopSt, 
		eAttackSwoopEd, 
		eAttackPreBreath, 
		eAttackLaserCenterSt, 
		eAttackLaserCenterMain, 
		eAttackLaserCenterEd, 
		eAttackLaserRoundSt, 
		eAttackLaserRoundMain, 
		eAttackLaserRoundEd, 
		eHold, 
		eShock, 
		eDamage, 
		eDamageBrInterruption, 
		eDownLp, 
		eDownEd, 
		eBlowUp, 
		eBlowTp, 
		eBlowDw, 
		eBlowEd, 
		eBlow2St, 
		eBlow2Ed, 
		eDeadSt, 
		eDeadEd, 
		eMax
	}

	/// <summary>
	/// Entries with the e prefix and the snake-case entries that follow are numbered in one
	/// sequence: dmg_add is 23 and eMax is 43. Inserting an entry anywhere shifts every value after
	/// it.
	/// </summary>
	public enum eAnim
	{
		eIdle, 
		eMovF, 
		eWaft, 
		eStep, 
		eEncounter1_lp, 
		eEncounter1_ed, 
		eEncounter2, 
		eEncount, 
		eEscape, 
		eStepF, 
		eAtkSwoop_st, 
		eAtkSwoop_lp, 
		eAtkSwoop_ed, 
		eAtkPreBreath_lp, 
		eAtk_s_breath_st, 
		eAtk_s_breath_vomits, 
		eAtk_s_breath_ed, 
		eAtk_r_breath_st, 
		eAtk_r_breath_vomits, 
		eAtk_r_breath_ed, 
		eAtk_l_breath_st, 
		eAtk_l_breath_vomits, 
		eAtk_l_breath_ed, 
		dmg_add, 
		dmg_f, 
		dmg_b, 
		dmg_fall_st, 
		dmg_fall_lp, 
		dmg_down_st, 
		dmg_down_lp, 
		dmg_down_ed, 
		death_st, 
		death_fall, 
		death_ed, 
		dmg_blow_b_lp, 
		dmg_blow_b_ed, 
		dmg_blow_h_rise, 
		dmg_blow_h_top, 
		dmg_blow_h_fall, 
		dmg_blow_h_end, 
		holded_st, 
		holded_lp, 
		atk_s_breath_interruption, 
		eMax
	}

	/// <summary>
	/// There are eleven entries, so eMax is 11.
	/// </summary>
	public enum eSE
	{
		eAttackSt, 
		eBreath, 
		eBreathSt, 
		eDamage, 
		eDead, 
		eDown, 
		eFlapL, 
		eFlapS, 
		eGlide, 
		eGlideLp, 
		eVoice, 
		eMax
	}

	/// <summary>
	/// There is one named entry, so eMax is 1.
	/// </summary>
	public enum ListSE
	{
		eFlap, 
		eMax
	}

	private const int FLAP_SE_MAX = 4;

	private const float CHECK_PLAYER_RANGE_OFFSET = 8f;

	private const float CHECK_ENEMY_RANGE_OFFSET = 2.5f;

	private const float THINK_INTERVAL_FRAME = 30f;

	/// <summary>
	/// This interval is four times THINK_INTERVAL_FRAME: 120 against 30.
	/// </summary>
	private const float INIT_THINK_INTERVAL_FRAME = 120f;

	private const float DISAPPEAR_INTERVAL_FRAME = 30f;

	/// <summary>
	/// This constant and the other *_SE_FRAME constants lie between 0 and 1. The interval and
	/// timing constants are 30 or 120.
	/// </summary>
	private const float ATTACK_SWOOP_ST_SE_FRAME = 0.09615385f;

	private const float ATTACK_SPIT_SE_FRAME = 0.083333336f;

	private const float ATTACK_3SPIT_SE_FRAME = 0.03846154f;

	private const float ATTACK_PRE_TIME = 120f;

	private const float ATTACK_BEAM_WIDTH = 11f;

	private eAnim[] m_eActAnim;

	private bool m_bCircleLeft;

	private float m_preTimeCounter;

	private bool m_bAttackBeamUpdate;

	private float m_LandInX;

	private bool m_bSetSE;

	private bool m_bSeFlap;

	/// <summary>
	/// This private reference is null until this class's own code assigns it.
	/// </summary>
	private EntityEffect m_particleEffect;

	/// <summary>
	/// This field is private and has no [SerializeField], so Unity does not fill it. It stays null
	/// until the class's own code assigns it.
	/// </summary>
	private Transform m_HeadTransform;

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

	protected override void SetDeadMotion()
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

	private void FlapMain()
	{
	}

	private void MoveFMain()
	{
	}

	private void CircleLRMain(bool left)
	{
	}

	private void PreBackFlapMain()
	{
	}

	private void PreWaitMain()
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

	private void AttackSwoopStartMain()
	{
	}

	private void UpdateBeam()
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

	protected override void OnLoadEffectResource()
	{
	}
}
