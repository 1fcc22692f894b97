/*
 * Defines one enemy type as a subclass of EnemyAct. Its enums name sound cues, animations, private
 * action states, anger stages and effects, and its constants give counts, whole frame counts and
 * ratios between 0 and 1. Its fields hold per-instance state for parts, legs, lightning, sonic
 * projectiles, QTE progress and anger. Every override of an EnemyAct hook and every private helper
 * has an empty body, so when the base class calls one of these hooks on this type it returns at
 * once and the base implementation of that member does not run. With no assignments in the class,
 * the private fields keep their C# defaults.
 */
using Sai;
using UnityEngine;

public class EnemyAct_0110 : EnemyAct
{
	/// <summary>
	/// Members are numbered from 0 by default, so eWalk00 is 1, eDischargeLp00 is 10, eSonicSt00 is
	/// 18 and eSonicLp00 is 33. Each sonic block spans 15 values, the same as MAX_SONIC, and eMax
	/// is 53, the count of cues before it.
	/// </summary>
	public enum eSE
	{
		eWait,
		eWalk00,
		eWalk01,
		eWalk02,
		eWalk03,
		eTurn,
		eRoar,
		eAttack,
		eAttackSide,
		eDischargeSt,
		eDischargeLp00,
		eDischargeLp01,
		eDischargeLp02,
		eDischargeLp03,
		eDischargeEd00,
		eDischargeEd01,
		eDischargeEd02,
		eDischargeEd03,
		eSonicSt00,
		eSonicSt01,
		eSonicSt02,
		eSonicSt03,
		eSonicSt04,
		eSonicSt05,
		eSonicSt06,
		eSonicSt07,
		eSonicSt08,
		eSonicSt09,
		eSonicSt10,
		eSonicSt11,
		eSonicSt12,
		eSonicSt13,
		eSonicSt14,
		eSonicLp00,
		eSonicLp01,
		eSonicLp02,
		eSonicLp03,
		eSonicLp04,
		eSonicLp05,
		eSonicLp06,
		eSonicLp07,
		eSonicLp08,
		eSonicLp09,
		eSonicLp10,
		eSonicLp11,
		eSonicLp12,
		eSonicLp13,
		eSonicLp14,
		eDamage,
		eDownSmall,
		eDown,
		eDead,
		eLanding,
		eMax
	}

	/// <summary>
	/// Lists the same 31 stages in the same order as eAct, with eIdle and eIdleAnger where eAct has
	/// eWait and eWaitAnger. Matching entries therefore share an integer value (eAttackSonic is 25
	/// in both, and eMax is 31). Inserting a member into only one of the two enums breaks that
	/// match.
	/// </summary>
	public enum eAnim
	{
		eEncountEvent,
		eDeadEvent,
		eIdle,
		eIdleAnger,
		eIntimidation,
		eHop,
		eMoveF,
		eMoveB,
		eMoveAngerF,
		eMoveAngerB,
		eTurnL,
		eTurnR,
		eTurnAngerL,
		eTurnAngerR,
		eTurn60L,
		eTurn60R,
		eTurn165L,
		eTurn165R,
		eAttackNear,
		eAttackNearL,
		eAttackNearR,
		eAttackSideL,
		eAttackSideR,
		eAttackElectric,
		eAttackLightning,
		eAttackSonic,
		eAttackSonicAnger,
		eDownSt,
		eDownLp,
		eDownEd,
		eDead,
		eMax
	}

	/// <summary>
	/// With one member, eMax is 1.
	/// </summary>
	public enum ListSE
	{
		eWalk,
		eMax
	}

	private enum eAct
	{
		eEncountEvent,
		eDeadEvent,
		eWait,
		eWaitAnger,
		eIntimidation,
		eHop,
		eMoveF,
		eMoveB,
		eMoveAngerF,
		eMoveAngerB,
		eTurnL,
		eTurnR,
		eTurnAngerL,
		eTurnAngerR,
		eTurn60L,
		eTurn60R,
		eTurn165L,
		eTurn165R,
		eAttackNear,
		eAttackNearL,
		eAttackNearR,
		eAttackSideL,
		eAttackSideR,
		eAttackElectric,
		eAttackLightning,
		eAttackSonic,
		eAttackSonicAnger,
		eDownSt,
		eDownLp,
		eDownEd,
		eDead,
		eMax
	}

	/// <summary>
	/// eNon is 0, the value m_eAnger holds before any assignment.
	/// </summary>
	private enum eAngerMode
	{
		eNon,
		eAngerSet,
		eAnger,
		eMax
	}

	/// <summary>
	/// Values 0 to 3 line up with the four paths in EffectResourceName, and Max is 4, that array's
	/// length.
	/// </summary>
	private enum EffectID
	{
		Appear_Chirping,
		Appear_Hit,
		Dead_Smoke01,
		Dead_Smoke02,
		Max
	}

	/// <summary>
	/// Roar is 0, the index of the single name in EffectNodeName; Max is 1.
	/// </summary>
	private enum EffectNodeID
	{
		Roar,
		Max
	}

	/// <summary>
	/// A value type: copying an element of m_tagActToParamAtId into a local gives a separate copy,
	/// so changing the local does not change the array.
	/// </summary>
	private struct ActToParamAtId
	{
		public EnemyAct_0110.eAct m_eAct;

		public int m_nParamAtId;

		public ActToParamAtId(EnemyAct_0110.eAct act, int id)
		{
			this.m_eAct = act;
			this.m_nParamAtId = id;
		}
	}

	private const int MAX_PARTS = 4;

	/// <summary>
	/// Four, the same count as the eDischargeLp00–03 and eDischargeEd00–03 cues in eSE.
	/// </summary>
	private const int MAX_LIGHTNING = 4;

	/// <summary>
	/// Fifteen, the length of both the eSonicSt and eSonicLp blocks in eSE.
	/// </summary>
	private const int MAX_SONIC = 15;

	private const int FIRST_WAIT_COUNTER = 2;

	private const float ANGER_FRAME = 1800f;

	private const float THINK_INTERVAL_FRAME = 60f;

	private const float DISAPPEAR_INTERVAL_FRAME = 30f;

	private const float STEP_SMOKE_SIZE = 3f;

	/// <summary>
	/// From here on, most *_FRAME values lie between 0 and 1 instead of being whole frame counts
	/// like ANGER_FRAME. ATTACK_PRE_LIGHTNING_FRAME (62), ATTACK_LIGHTNING_FRAME (30) and
	/// ATTACK_LIGHTNING_QTE_FRAME (20) are the exceptions, so check which scale a constant is on
	/// before reusing or changing it.
	/// </summary>
	private const float INTIMIDATION_SE_FRAME = 0.181818187f;

	private const float ATTACK_NEAR_COLLISION = 12f;

	private const float ATTACK_NEAR_LR_ANGLE = 20f;

	private const float ATTACK_NEAR_EFFECT_FRAME = 0.375f;

	private const float ATTACK_NEAR_SE_FRAME = 0.4125f;

	/// <summary>
	/// The three side-attack effect start values rise in equal steps of 0.06: 0.34, 0.40 and 0.46.
	/// </summary>
	private const float ATTACK_SIDE_EFFECT0_ST_FRAME = 0.34f;

	private const float ATTACK_SIDE_EFFECT1_ST_FRAME = 0.4f;

	private const float ATTACK_SIDE_EFFECT2_ST_FRAME = 0.46f;

	private const float ATTACK_SIDE_SE_FRAME = 0.33f;

	/// <summary>
	/// Sorted by value, the electric points run: effect 0 end (0.444), SE 0 (0.593), effect 1 start
	/// (0.630), then SE 1 (0.652).
	/// </summary>
	private const float ATTACK_ELECTRIC_EFFECT0_ED_FRAME = 0.444444448f;

	private const float ATTACK_ELECTRIC_EFFECT1_ST_FRAME = 0.6296296f;

	private const float ATTACK_ELECTRIC_SE0_FRAME = 0.5925926f;

	private const float ATTACK_ELECTRIC_SE1_FRAME = 0.65185183f;

	private const float ATTACK_LIGHTNING_SMOKE_FRAME = 0.593548357f;

	private const float ATTACK_PRE_LIGHTNING_FRAME = 62f;

	private const float ATTACK_LIGHTNING_FRAME = 30f;

	private const float ATTACK_LIGHTNING_DAMAGE_FRAME = 0.658064544f;

	/// <summary>
	/// Sorted by value, the lightning ratios run: SE 0 (0.097), QTE start (0.387), SE 1 (0.568),
	/// smoke (0.594), then damage (0.658).
	/// </summary>
	private const float ATTACK_LIGHTNING_SE0_FRAME = 0.09677419f;

	private const float ATTACK_LIGHTNING_SE1_FRAME = 0.5677419f;

	private const float ATTACK_LIGHTNING_QTE_FRAME = 20f;

	private const float ATTACK_LIGHTNING_QTE_START_RATE = 0.387096763f;

	private const float ATTACK_SONIC_SPEED = 0.5f;

	private const float ATTACK_SONIC_HEIGHT = 1f;

	private const float ATTACK_SONIC_DISTANCE = 20f;

	private const float ATTACK_SONIC_WIDTH_INTERVAL = 2f;

	private const float ATTACK_SONIC_FAN_ANGLE = 105f;

	private const float ATTACK_SONIC_COLLISION = 2f;

	/// <summary>
	/// The plain sonic start values rise R (0.367), L (0.472), LR (0.672). The anger variants below
	/// keep that order at 0.381, 0.475 and 0.656.
	/// </summary>
	private const float ATTACK_SONIC_R_ST_FRAME = 0.366666675f;

	private const float ATTACK_SONIC_L_ST_FRAME = 0.4722222f;

	private const float ATTACK_SONIC_LR_ST_FRAME = 0.6722222f;

	private const float ATTACK_SONIC_ANGER_R_ST_FRAME = 0.38125f;

	private const float ATTACK_SONIC_ANGER_L_ST_FRAME = 0.475f;

	private const float ATTACK_SONIC_ANGER_LR_ST_FRAME = 0.65625f;

	private const float DOWN_START_SE_FRAME = 0.5384616f;

	private const float DEAD_SE_FRAME = 0.625f;

	/// <summary>
	/// Indexed by EffectID, so entry i is the resource for EffectID value i. Add a path and an enum
	/// member together, at the same position.
	/// </summary>
	private static readonly string[] EffectResourceName = new string[]
	{
		"EN/EN0110/Chirping",
		"EN/EN0110/Hit_Ash",
		"EN/EN0110/enemy_dead_s00",
		"EN/EN0110/enemy_dead_s01"
	};

	/// <summary>
	/// Null until assigned, like the other array fields below.
	/// </summary>
	private EnemyAct_0110.eAnim[] m_eActAnim;

	private EnemyAct_0110.ActToParamAtId[] m_tagActToParamAtId;

	private EnemyActParts[] m_Parts;

	private Transform[] m_Leg;

	private Transform[] m_Sonic;

	private int[] m_LightningPreEffectId;

	private int[] m_LightningEffectId;

	private int[] m_nSonicEffectId;

	private uint[] m_nSonicAtkId;

	private float[] m_fSonicDistance;

	private bool[] m_bSonicMiss;

	/// <summary>
	/// Starts as eNon (0) by default.
	/// </summary>
	private EnemyAct_0110.eAngerMode m_eAnger;

	private int m_nHPCount;

	private int m_nElectricEffectId;

	private float m_fAngerFrame;

	private bool m_bEffect;

	private bool m_bEffect2;

	private bool m_bEffect3;

	private bool m_bStepLF;

	private bool m_bStepRF;

	private bool m_bStepLB;

	private bool m_bStepRB;

	private bool m_bSetEffectSmoke;

	private bool m_bCameraShakeSmall;

	private bool m_bSetSE;

	private bool m_bSetSE2;

	private int m_nFirstWait;

	private bool Flow;

	private bool TimeStop;

	private EnemyUtility.QTESequence QTESequence;

	private bool isPreLightning;

	private bool isLightning;

	private float framePreLightning;

	private float frameLightning;

	/// <summary>
	/// Indexed by EffectNodeID; Roar (0) selects its only entry.
	/// </summary>
	private static readonly string[] EffectNodeName = new string[]
	{
		"cmn_loc_RigidBody_Head"
	};

	private EnemyUtility.EffectNodes effectNodes;

	protected override void OnIndividualSetting()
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

	protected override void UpdateAttachParts()
	{
	}

	/// <summary>
	/// Overrides ActMain_Old, not ActMain as EnemyAct_0113 does.
	/// </summary>
	protected override void ActMain_Old()
	{
	}

	protected override void ActLateMain()
	{
	}

	/// <summary>
	/// dmgResult is passed by ref, so assignments here would change the caller's value; the empty
	/// body leaves it as passed.
	/// </summary>
	protected override void SetHoldResult(ref BattleUtility.DamageResult dmgResult)
	{
	}

	public override void Notify(EnemyAnimEventNotifier.eID evID)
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

	private void SetPartsDead()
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

	private void SetAttack(EnemyAct_0110.eAct act)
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

	private void IntimidationMain()
	{
	}

	private void MoveFBMain(bool back)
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

	private void SetDamageSonic(int id)
	{
	}

	private void CheckAttackNear()
	{
	}

	private void CheckAttackNearLR(bool left)
	{
	}

	private void CheckAttackSideLR(bool left)
	{
	}

	private void CheckAttackElectric()
	{
	}

	private void RequestSlash(Vector3 position, Vector3 rotation, float inRadius, float outRadius, float startAngle, float endAngle)
	{
	}

	private void Request2Slash(Vector3 rotation)
	{
	}

	private void AttackNearMain()
	{
	}

	private void AttackNearLRMain(bool left)
	{
	}

	private void SetBackLegStepSmoke(bool left)
	{
	}

	private void AttackSideLRMain(bool left)
	{
	}

	private void AttackElectricMain()
	{
	}

	private void QTEInit()
	{
	}

	private void QTEReset()
	{
	}

	private void UpdateQTE()
	{
	}

	protected override void CancelQTE()
	{
	}

	private void BeginLightning()
	{
	}

	private void AttackLightningMain()
	{
	}

	private void UpdateLightningEffect()
	{
	}

	private void EndPreLightning()
	{
	}

	private void EndLightning()
	{
	}

	private void StartPreLightning()
	{
	}

	private void StartLightning()
	{
	}

	private void UpdatePreLightning()
	{
	}

	private void UpdateLightning()
	{
	}

	private void AttackSonicMain(bool anger)
	{
	}

	private void UpdateSonic()
	{
	}

	private void MoveSonic(int id)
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

	private void OnPlaySE_Appear_Walk()
	{
	}

	private void OnPlaySE_Appear_Landing()
	{
	}

	private void OnPlaySE_Appear_Shout()
	{
	}

	protected override void OnInitSE()
	{
	}

	protected override void OnSetListSE()
	{
	}

	/// <summary>
	/// Public and not an override, so callers need an EnemyAct_0110 reference to reach it.
	/// </summary>
	public void OnPlayIdleAnim()
	{
	}

	public void OnPlayWalkAnim()
	{
	}

	protected override void AwakeMain()
	{
	}

	protected override void StartFreeze()
	{
	}

	protected override void OnLoadEffectResource()
	{
	}

	private void OnEffectInit()
	{
	}

	/// <summary>
	/// Protected and not virtual, so subclasses can call these effect methods but cannot override
	/// them.
	/// </summary>
	protected void OnEffectAppearChirping()
	{
	}

	protected void OnEffectAppearHit()
	{
	}

	protected void OnEffectDeadSmoke01()
	{
	}

	protected void OnEffectDeadSmoke02()
	{
	}
}
