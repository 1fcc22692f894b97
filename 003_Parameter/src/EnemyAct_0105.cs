/*
 * Defines an enemy type derived from EnemyAct. It declares its action states, its animation and
 * sound-effect lists, attack ids, timing and dash tuning constants, and per-instance effect, dash
 * and flag fields. Its methods override EnemyAct hooks for setup, the per-frame action, damage
 * reactions, hold, down and blow-back states, death, action choice, sound and freezing. It adds
 * private helpers for movement and for the needle, claw and dash attacks. The nested enums are
 * separate lists, and their numbering does not line up with one another.
 */
using UnityEngine;

public class EnemyAct_0105 : EnemyAct
{
	/// <summary>
	/// Action states. eMax is the last member, so its value, 29, equals the number of real states.
	/// eAnim has no eTurn entry, so same-named members differ in value: eMoveF is 2 here and 1 in
	/// eAnim. Casting one enum to the other therefore yields a different member.
	/// </summary>
	private enum eAct
	{
		eWait,
		eTurn,
		eMoveF,
		eMoveB,
		eMoveL,
		eMoveR,
		eAttackNeedle,
		eAttackClawL,
		eAttackClawR,
		eAttackDashSt0,
		eAttackDashSt1,
		eAttackDashLp,
		eAttackDashEd,
		eHold,
		eShock,
		eDamage,
		eDownSt0,
		eDownSt1,
		eDownLp,
		eDownEd,
		eDownDead,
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
	/// Animation list with 27 entries before eMax. Where eAct has eDamage and the eBlow* states,
	/// this list has eDamageF, eDamageB* and eDamageH* entries, and it has no eTurn or eShock
	/// entry.
	/// </summary>
	public enum eAnim
	{
		eIdle,
		eMoveF,
		eMoveB,
		eMoveL,
		eMoveR,
		eAttackNeedle,
		eAttackClawL,
		eAttackClawR,
		eAttackDashSt0,
		eAttackDashSt1,
		eAttackDashLp,
		eAttackDashEd,
		eHold,
		eDamageF,
		eDownSt0,
		eDownSt1,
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
	/// Sound-effect list with 9 entries before eMax.
	/// </summary>
	public enum eSE
	{
		eMove,
		eHikkaki,
		eNeedle,
		eNeedleEd,
		eTossin,
		eOkiagari,
		eDown,
		eDamage,
		eDeath,
		eMax
	}

	/// <summary>
	/// The values are written out, so reordering the members keeps each id's number. Max is 4, the
	/// count of ids before it.
	/// </summary>
	public enum eAttakId
	{
		NearAttack = 0,
		Needle = 1,
		Claw = 2,
		Dash = 3,
		Max = 4
	}

	/// <summary>
	/// Unlike the whole-number speed, distance and interval constants further down, every *_FRAME
	/// and *_RATE value in this group lies between 0 and 1.
	/// </summary>
	private const float ATTACK_NEEDLE_SE_START0_FRAME = 0.3862069f;

	private const float ATTACK_NEEDLE_SE_START1_FRAME = 0.82758623f;

	private const float ATTACK_CLAW_SE_FRAME = 0.51724136f;

	private const float ATTACK_DASH_ST1_SE_FRAME = 0.8f;

	private const float DOWN_ED_SE_FRAME = 0.4375f;

	private const float ATTACK_NEEDLE_EFFECT_FRAME = 0.41379312f;

	private const float ATTACK_CLAW_L_SHORT_END_RATE = 0.7241379f;

	private const float ATTACK_CLAW_LR_EFFECT_FRAME = 0.44827586f;

	private const float ATTACK_DASH_SPEED = 2.5f;

	private const float ATTACK_DASH_DISTANCE = 20f;

	private const float THINK_INTERVAL_FRAME = 30f;

	private const float DISAPPEAR_INTERVAL_FRAME = 30f;

	/// <summary>
	/// Holds eAnim values, not eAct values, even though the two enums share many member names.
	/// </summary>
	private EnemyAct_0105.eAnim[] m_eActAnim;

	private Transform m_EffectTransform;

	private int m_nEffectId;

	private float m_fDashDistance;

	private bool m_bAttackClawLR;

	private bool m_bSetEffectAttack;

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

	protected override void AttackMain()
	{
	}

	private void RequestSlash(bool left)
	{
	}

	private void AttackNeedleMain()
	{
	}

	private void AttackClawLMain()
	{
	}

	private void AttackClawRMain()
	{
	}

	private void AttackDashStart1Main()
	{
	}

	private void AttackDashLoopMain()
	{
	}

	private void DownEndMain()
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

	public void OnPlayAnim()
	{
	}

	protected override void StartFreeze()
	{
	}
}
