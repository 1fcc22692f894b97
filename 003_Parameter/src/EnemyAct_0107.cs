/*
 * Defines an enemy type derived from EnemyAct, with action states, animation and sound lists. Its
 * constants cover a subordinate enemy id, an attack-command interval, egg-attack timing and
 * collision height, and a player-position record count. Per-instance fields hold an animation
 * array, an attack table of eAct values, an EnemyParabola, an effect transform and id, effect and
 * sound flags, and a current position index. Overrides cover setup, the per-frame action, damage,
 * hold, down and blow states, death, action choice, sound and freezing. Private helpers check the
 * attack command, move the enemy and run the egg-rapid attack.
 */
using UnityEngine;

public class EnemyAct_0107 : EnemyAct
{
	/// <summary>
	/// 21 states before eMax. eAnim's eAppear fills the slot eTurn takes here, so eMoveF through
	/// eHold share numbers with eAnim. From eShock on the two diverge: eDownLp is 11 here and 10 in
	/// eAnim.
	/// </summary>
	private enum eAct
	{
		eWait,
		eTurn,
		eMoveF,
		eMoveB,
		eMoveL,
		eMoveR,
		eAttackCommand,
		eAttackEggRapid,
		eHold,
		eShock,
		eDamage,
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
	/// 21 entries before eMax, including eAppear and eDeadLp, which have no eAct member of the same
	/// name.
	/// </summary>
	public enum eAnim
	{
		eAppear,
		eIdle,
		eMoveF,
		eMoveB,
		eMoveL,
		eMoveR,
		eAttackCommand,
		eAttackEggRapid,
		eHold,
		eDamageF,
		eDownLp,
		eDownEd,
		eDamageBLp,
		eDamageBEd,
		eDamageHSt,
		eDamageHTop,
		eDamageHDown,
		eDamageHEd,
		eDeadSt,
		eDeadLp,
		eDeadEd,
		eMax
	}

	/// <summary>
	/// Sound list with 7 entries before eMax.
	/// </summary>
	public enum eSE
	{
		eAirWalk,
		eIndication,
		eBombShoot,
		eBombExp,
		eLanding,
		eDamage,
		eDead,
		eMax
	}

	private const int SUBORDINATE_ENEMY_ID = 103;

	/// <summary>
	/// 300 is ten times the think interval of 30 declared below.
	/// </summary>
	private const float ATTACK_COMMAND_SET_FRAME = 300f;

	private const float ATTACK_EGG_COLLISION_Y = 1.5f;

	/// <summary>
	/// These three egg-rapid values lie between 0 and 1. JUDGE_START is the smallest and START_RATE
	/// the largest.
	/// </summary>
	private const float ATTACK_EGG_RAPID_SE_FRAME = 0.5285714f;

	private const float ATTACK_EGG_RAPID_START_RATE = 0.6f;

	private const float ATTACK_EGG_RAPID_JUDGE_START = 0.071428575f;

	private const float THINK_INTERVAL_FRAME = 30f;

	private const float DISAPPEAR_INTERVAL_FRAME = 30f;

	private const int PLAYER_POS_RECORD_NUM = 5;

	private EnemyAct_0107.eAnim[] m_eActAnim;

	/// <summary>
	/// Typed with the private action enum rather than eAnim, so its entries are action states.
	/// </summary>
	private EnemyAct_0107.eAct[] m_eAttackTable;

	private EnemyParabola m_Parabola;

	private Transform m_EffectTransform;

	private int m_nEffectId;

	private bool m_bSetEffect;

	private bool m_bSetSE;

	private int m_currentPosIdx;

	protected override void Init()
	{
	}

	protected override void ReInit()
	{
	}

	public override void SetEffectActive(bool active)
	{
	}

	private void CheckAttackCommand()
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

	private void MoveFBMain(bool back)
	{
	}

	private void MoveLRMain(bool left)
	{
	}

	private void MoveDir(ref Vector3 dir)
	{
	}

	protected override void SetAttackWait()
	{
	}

	private void MoveEggRapid()
	{
	}

	private void UpdateEggRapid()
	{
	}

	private void AttackCommandMain()
	{
	}

	private void AttackEggRapidMain()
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
