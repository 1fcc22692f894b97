/*
 * Defines an enemy behaviour derived from EnemyAct, with private enums for its acts, anger and
 * damage modes, and public enums for its animations and two levels of sound ids. Float constants
 * set timing points, ranges and radii for each act. State for the rocks is split by kind over
 * several arrays, next to transforms for hands, nose and roar and a set of bool flags. The
 * EnemyAct hooks for setup, action, damage, death, effects and sound are overridden here, and
 * private helpers are split by act, such as slash, tornado, throw, press and dash.
 */
using UnityEngine;

public class EnemyAct_1114 : EnemyAct
{
	/// <summary>
	/// Pairs an eAct with an int id, and the constructor sets both fields in one call, so a table
	/// of act/id pairs can be written as constructor calls.
	/// </summary>
	private struct ActToParamAtId
	{
		public eAct m_eAct;

		public int m_nParamAtId;

		public ActToParamAtId(eAct act, int id)
		{
			m_eAct = act;
			m_nParamAtId = id;
		}
	}

	/// <summary>
	/// eMax is 5, one past the last real entry eSnowSt (4), so it is a count rather than a sound.
	/// </summary>
	public enum ListSE
	{
		eMove = 0,
		eRun = 1,
		eAttack = 2,
		eTornado = 3,
		eSnowSt = 4,
		eMax = 5
	}

	/// <summary>
	/// Act numbers do not match eAnim numbers. eAnim starts with an extra eEncounter, so from
	/// eEncount to eAttackThrowAnger each eAnim value is one higher (eAct.eMoveF is 5, eAnim.eMoveF
	/// is 6). eAct.eShock (32) has no eAnim entry, which brings the two back in step at eDamage1
	/// (33). A plain cast picks the wrong animation: eAct.eMoveF cast to eAnim gives eBatheSnow.
	/// </summary>
	private enum eAct
	{
		eEncount = 0,
		eWait = 1,
		eWaitAnger = 2,
		eAnger = 3,
		eBatheSnow = 4,
		eMoveF = 5,
		eMoveAngerF = 6,
		eStepF = 7,
		eStepB = 8,
		eStepL = 9,
		eStepR = 10,
		eTurnL = 11,
		eTurnR = 12,
		eJumpSt = 13,
		eJumpEd = 14,
		eAttackSlashL = 15,
		eAttackSlashR = 16,
		eAttackSlashAngerL = 17,
		eAttackSlashAngerR = 18,
		eAttackTornadoL = 19,
		eAttackTornadoR = 20,
		eAttackTornadoAngerL = 21,
		eAttackTornadoAngerR = 22,
		eAttackPress = 23,
		eAttackHip = 24,
		eAttackDashSt = 25,
		eAttackDashLp = 26,
		eAttackDashAngerLp = 27,
		eAttackDashEd = 28,
		eAttackDashAngerEd = 29,
		eAttackThrow = 30,
		eAttackThrowAnger = 31,
		eShock = 32,
		eDamage1 = 33,
		eDamage2 = 34,
		eDamage3 = 35,
		eDead = 36,
		eMax = 37
	}

	/// <summary>
	/// Three states plus the eMax count. A field of this type starts at eNon, because an enum field
	/// defaults to 0.
	/// </summary>
	private enum eAngerMode
	{
		eNon = 0,
		eAngerSet = 1,
		eAnger = 2,
		eMax = 3
	}

	public enum eAnim
	{
		eEncounter = 0,
		eEncount = 1,
		eIdle = 2,
		eIdleAnger = 3,
		eRoarAnger = 4,
		eBatheSnow = 5,
		eMoveF = 6,
		eMoveAngerF = 7,
		eStepF = 8,
		eStepB = 9,
		eStepL = 10,
		eStepR = 11,
		eTurnL = 12,
		eTurnR = 13,
		eJumpSt = 14,
		eJumpEd = 15,
		eAttackSlashL = 16,
		eAttackSlashR = 17,
		eAttackSlashAngerL = 18,
		eAttackSlashAngerR = 19,
		eAttackTornadoL = 20,
		eAttackTornadoR = 21,
		eAttackTornadoAngerL = 22,
		eAttackTornadoAngerR = 23,
		eAttackPress = 24,
		eAttackHip = 25,
		eAttackDashSt = 26,
		eAttackDashLp = 27,
		eAttackDashAngerLp = 28,
		eAttackDashEd = 29,
		eAttackDashAngerEd = 30,
		eAttackThrow = 31,
		eAttackThrowAnger = 32,
		eDamage1 = 33,
		eDamage2 = 34,
		eDamage3 = 35,
		eDead = 36,
		eMax = 37
	}

	private enum eDamageMode
	{
		e01 = 0,
		e02 = 1,
		e03 = 2,
		eMax = 3
	}

	/// <summary>
	/// Finer than ListSE: each of ListSE's move, run, attack, tornado and snow-start entries has a
	/// 00 and a 01 pair here, and eMax counts 25 ids.
	/// </summary>
	public enum eSE
	{
		eMove00 = 0,
		eMove01 = 1,
		eRun00 = 2,
		eRun01 = 3,
		eRoar = 4,
		eSnowSt00 = 5,
		eSnowSt01 = 6,
		eSnow = 7,
		eLanding = 8,
		eAttackSt = 9,
		eAttack00 = 10,
		eAttack01 = 11,
		eTornado00 = 12,
		eTornado01 = 13,
		ePress = 14,
		ePressWave = 15,
		eIcicle = 16,
		eIcicleLp00 = 17,
		eIcicleLp01 = 18,
		eIcicleHit00 = 19,
		eIcicleHit01 = 20,
		eRush = 21,
		eRushAnger = 22,
		eDown = 23,
		eDead = 24,
		eMax = 25
	}

	private const int ROCK_NUM = 2;

	private const float ROCK_ROTATE_UNIT = 15f;

	private const float ROCK_RADIUS = 0.75f;

	private const float NOSE_RADIUS = 1.5f;

	private const float SNOW_TRACER_SIZE = 0.7f;

	/// <summary>
	/// THINK_INTERVAL_FRAME (60), DISAPPEAR_INTERVAL_FRAME (15) and ANGER_FRAME (1800, which is 30
	/// times the think interval) are on a much larger scale than the other *_FRAME constants. All
	/// of those lie between 0 and 1, except ATTACK_PRESS_QTE_FRAME (20).
	/// </summary>
	private const float THINK_INTERVAL_FRAME = 60f;

	private const float DISAPPEAR_INTERVAL_FRAME = 15f;

	private const float ANGER_SE_FRAME = 0.0625f;

	private const float ANGER_FRAME = 1800f;

	private const float ENCOUNT_DUST_END_FRAME = 0.23333333f;

	private const float ENCOUNT_SE_FRAME = 0.44f;

	/// <summary>
	/// Both bathe-snow sound points (0.1375 and 0.375) fall inside the effect window from 0.13125
	/// to 0.5625.
	/// </summary>
	private const float BATHE_SNOW_EFFECT_ST_FRAME = 0.13125f;

	private const float BATHE_SNOW_EFFECT_ED_FRAME = 0.5625f;

	private const float BATHE_SNOW_SE0_FRAME = 0.1375f;

	private const float BATHE_SNOW_SE1_FRAME = 0.375f;

	private const float STEP_SPEED = 0.334f;

	/// <summary>
	/// STEP_START_FRAME (0.325) &lt; STEP_SE_FRAME (0.45) &lt; STEP_END_FRAME (0.625), so the step
	/// sound point lies inside the start–end window.
	/// </summary>
	private const float STEP_START_FRAME = 0.325f;

	private const float STEP_END_FRAME = 0.625f;

	private const float STEP_SE_FRAME = 0.45f;

	private const float TURN_SE_FRAME = 0.56666666f;

	private const float ROAR_ANGER_EFFECT_ST_FRAME = 0.21875f;

	private const float ROAR_ANGER_EFFECT_ED_FRAME = 0.5625f;

	private const float ATTACK_SLASH_EFFECT_FRAME = 0.44f;

	private const float ATTACK_SLASH_SE0_FRAME = 0.1f;

	private const float ATTACK_SLASH_SE1_FRAME = 0.45f;

	/// <summary>
	/// The anger slash has two effect points and three sound points, against one and two for the
	/// plain slash. In order they run SE0 0.077, effect0 0.338, SE1 0.346, effect1 0.554 and SE2
	/// 0.577.
	/// </summary>
	private const float ATTACK_SLASH_ANGER_EFFECT0_FRAME = 0.33846155f;

	private const float ATTACK_SLASH_ANGER_EFFECT1_FRAME = 0.5538462f;

	private const float ATTACK_SLASH_ANGER_SE0_FRAME = 0.07692308f;

	private const float ATTACK_SLASH_ANGER_SE1_FRAME = 0.34615386f;

	private const float ATTACK_SLASH_ANGER_SE2_FRAME = 0.5769231f;

	private const float ATTACK_TORNADO_EFFECT_FRAME = 0.46666667f;

	private const float ATTACK_TORNADO_SE0_FRAME = 0.083333336f;

	private const float ATTACK_TORNADO_SE1_FRAME = 0.15f;

	private const float ATTACK_TORNADO_ANGER_EFFECT0_FRAME = 0.2871795f;

	private const float ATTACK_TORNADO_ANGER_EFFECT1_FRAME = 0.6769231f;

	private const float ATTACK_TORNADO_ANGER_SE0_FRAME = 0.051282052f;

	private const float ATTACK_TORNADO_ANGER_SE1_FRAME = 0.092307694f;

	private const float ATTACK_TORNADO_ANGER_SE2_FRAME = 0.4871795f;

	private const float ATTACK_PRESS_ON_RATE = 0.25f;

	private const float ATTACK_PRESS_RANGE = 7.5f;

	private const float ATTACK_PRESS_SE0_FRAME = 0.055555556f;

	private const float ATTACK_PRESS_SE1_FRAME = 0.5388889f;

	private const float ATTACK_PRESS_SE2_FRAME = 0.5555556f;

	/// <summary>
	/// ATTACK_PRESS_QTE_FRAME (20) is not a fraction like its neighbours. EnemyAct_1116_base's hold
	/// QTE uses 0.36 and 15 for the same pair.
	/// </summary>
	private const float ATTACK_PRESS_QTE_ST_FRAME = 0.33333334f;

	private const float ATTACK_PRESS_QTE_FRAME = 20f;

	private const float ATTACK_HIP_RANGE = 4f;

	private const float ATTACK_HIP_SE_FRAME = 0.42307693f;

	private const float ATTACK_THROW_START_FRAME = 0.16666667f;

	private const float ATTACK_THROW_END_FRAME = 0.7111111f;

	private const float ATTACK_THROW_SE_FRAME = 0.1388889f;

	/// <summary>
	/// The anger throw has two windows, 0.139–0.378 and 0.389–0.794, which do not overlap. The
	/// plain throw has one, 0.167–0.711.
	/// </summary>
	private const float ATTACK_THROW_ANGER_START_FRAME = 0.1388889f;

	private const float ATTACK_THROW_ANGER_END_FRAME = 0.37777779f;

	private const float ATTACK_THROW_ANGER_START2_FRAME = 0.3888889f;

	private const float ATTACK_THROW_ANGER_END2_FRAME = 0.79444444f;

	private const float ATTACK_THROW_ANGER_SE0_FRAME = 0.1f;

	private const float ATTACK_THROW_ANGER_SE1_FRAME = 0.5f;

	private const float ATTACK_DASH_START_EFFECT_ST_FRAME = 0.125f;

	private const float ATTACK_DASH_START_EFFECT_ED_FRAME = 0.875f;

	private const float ATTACK_DASH_START_SE_FRAME = 0.2f;

	private const float ATTACK_DASH_END_AT_ED_FRAME = 0.5555556f;

	private const float ATTACK_DASH_ANGER_END_AT_ED_FRAME = 0.7777778f;

	private const float DEAD_SE_FRAME = 0.6533333f;

	/// <summary>
	/// Holds eAnim values. Because eAct and eAnim numbering differ (see eAct), a cast between them
	/// cannot replace a lookup here.
	/// </summary>
	private eAnim[] m_eActAnim;

	private ActToParamAtId[] m_tagActToParamAtId;

	/// <summary>
	/// Rock state is split by kind across the arrays from here to m_bRockMiss: objects, parabolas,
	/// attack ids, effect ids and three flag sets.
	/// </summary>
	private GameObject[] m_RockGO;

	private EnemyParabola[] m_Parabola;

	private uint[] m_nRockAtkId;

	private int[] m_nRockEffectId;

	private bool[] m_bRock;

	private bool[] m_bRockThrow;

	private bool[] m_bRockMiss;

	private Transform m_HandLTransform;

	private Transform m_HandRTransform;

	private Transform m_NoseTransform;

	private Transform m_NoseMiddleTransform;

	private Transform m_NoseRootTransform;

	private Transform m_Nose;

	private Transform m_Roar;

	/// <summary>
	/// Both mode fields start at their 0 values, eNon and e01, until they are assigned.
	/// </summary>
	private eAngerMode m_eAnger;

	private eDamageMode m_eDamage;

	private int m_nHPCount;

	private int m_nDustEffectId;

	private int m_nRoarEffectId;

	private int m_nNoseEffectId;

	private float m_fAngerFrame;

	private bool m_bEffect;

	private bool m_bEffect2;

	private bool m_bSetCameraShake;

	private bool m_bSetEffectStepL;

	private bool m_bSetEffectStepR;

	private bool m_bSetEffectSmoke;

	private bool m_bSetEffectWave;

	private bool QTEDamage;

	private bool QTEEnd;

	private bool m_bSetSE;

	private bool m_bSetSE2;

	private bool m_bSetSE3;

	protected override void AwakeMain()
	{
	}

	private void InitRock()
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

	private void ResetRock(int id)
	{
	}

	private void FinishRock(int id)
	{
	}

	private void ResetRockAll()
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

	protected override void SetHoldResult(ref BattleUtility.DamageResult dmgResult)
	{
	}

	protected override void FriendDamage(ref BattleUtility.DamageResult dmgResult, ref BattleUtility.AttackerParam dmgParam)
	{
	}

	public override void Notify(EnemyAnimEventNotifier.eID evID)
	{
	}

	protected override void SetWait()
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

	private void AvoidStep()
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

	private void EncountMain()
	{
	}

	private void UpdateRoarTransform()
	{
	}

	private void AngerMain()
	{
	}

	private void BatheSnowMain()
	{
	}

	private void MoveFMain()
	{
	}

	private void StepFBLRMain()
	{
	}

	private void TurnLRMain()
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

	private void SetDamage()
	{
	}

	private void SetDamageBlowBack()
	{
	}

	private void CheckAttackNose()
	{
	}

	private void CheckAttackHip()
	{
	}

	/// <summary>
	/// Takes an inner and outer radius and a start and end angle. GetSlashAngleStartAndEnd yields a
	/// start/end pair of the same shape.
	/// </summary>
	private void RequestSlash(Vector3 position, Vector3 rotation, float inRadius, float outRadius, float startAngle, float endAngle)
	{
	}

	/// <summary>
	/// C# requires out parameters to be assigned before return, and both are set to 0f here. As
	/// written, every call yields start = 0 and end = 0, whatever left is.
	/// </summary>
	private void GetSlashAngleStartAndEnd(bool left, out float start, out float end)
	{
		start = 0f;
		end = 0f;
	}

	private void AttackSlashLRMain(bool left)
	{
	}

	private void AttackSlashAngerLRMain(bool left)
	{
	}

	private void AttackTornadoLRMain(bool left)
	{
	}

	private void AttackTornadoAngerLRMain(bool left)
	{
	}

	private void SetSlashTornadoAnger(bool left)
	{
	}

	private void AttackDashEndMain()
	{
	}

	private void AttackDashAngerEndMain()
	{
	}

	private void CheckSetRock(int num, float rate, bool anger)
	{
	}

	private void SetFlingUpSnow(int id)
	{
	}

	private void SetThrowRock(int id)
	{
	}

	private void UpdateRockTransform()
	{
	}

	private void UpdateRock()
	{
	}

	private void RockHitSE(int id)
	{
	}

	private void MoveRock(int id)
	{
	}

	private void UpdateRockSE(int id)
	{
	}

	private void AttackThrowMain()
	{
	}

	private void AttackThrowAngerMain()
	{
	}

	protected override void CancelQTE()
	{
	}

	private void AttackPressMain()
	{
	}

	private void UpdateNoseTransform()
	{
	}

	private void AttackHipMain()
	{
	}

	private void AttackDashStartMain()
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

	public void OnPlayMoveAnim()
	{
	}

	public void OnPlayRunAnim()
	{
	}

	protected override void StartFreeze()
	{
	}
}
