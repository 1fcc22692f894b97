/*
 * Provides a base enemy derived from EnemyAct, where subclasses choose their attacks through the
 * virtual InitAttackSetting and InitAttackSelector hooks. The nested ShellSonic and ShellFire
 * classes extend EnemyUtility.Shell and override its effect create, destroy, update and burst
 * hooks, beside a MagazineManager field and magazine indices 0 and 1. Actions, animations, flows,
 * effects, effect nodes and sounds each have their own enum, and one attackIndex field is kept for
 * each flow. A QTE sequence, anger and calm checkers, and hold and breath transforms hold state
 * shared by the action, damage and effect overrides.
 */
using UnityEngine;

public class EnemyAct_1116_base : EnemyAct
{
	public class ShellSonic : EnemyUtility.Shell
	{
		private Transform muzzle;

		private bool isLeft;

		/// <summary>
		/// Forwards _autoTiming and _cycle to the Shell base and passes null for its last two
		/// arguments. ShellFire's constructor does the same.
		/// </summary>
		public ShellSonic(float _autoTiming, int _cycle, Transform _muzzle, bool _isLeft)
			: base(_autoTiming, _cycle, null, null)
		{
		}

		protected override void CreateEffect()
		{
		}

		protected override void DestroyEffect()
		{
		}

		protected override void UpdateEffect()
		{
		}

		protected override void OnEffectBurst()
		{
		}
	}

	public class ShellFire : EnemyUtility.Shell
	{
		private Transform muzzle;

		public ShellFire(float _autoTiming, int _cycle, Transform _muzzle)
			: base(_autoTiming, _cycle, null, null)
		{
		}

		protected override void CreateEffect()
		{
		}

		protected override void DestroyEffect()
		{
		}

		protected override void UpdateEffect()
		{
		}

		protected override void OnEffectBurst()
		{
		}
	}

	/// <summary>
	/// None (-1) lies outside 0..Max-1 (0..52), so it can stand for no action but cannot index an
	/// array sized by Max.
	/// </summary>
	private enum ActionID
	{
		Encount = 0,
		EncountEvent = 1,
		Dead = 2,
		DeadEvent = 3,
		Wait = 4,
		Provocation = 5,
		Shout = 6,
		Shock = 7,
		Walk = 8,
		CircleL = 9,
		CircleR = 10,
		StepF = 11,
		StepL = 12,
		StepR = 13,
		StepTurnL = 14,
		StepTurnR = 15,
		TurnL = 16,
		TurnR = 17,
		Turn180L = 18,
		Turn180R = 19,
		TurnQuickL = 20,
		TurnQuickR = 21,
		ScratchL_01 = 22,
		ScratchL_02 = 23,
		ScratchL_03 = 24,
		ScratchR_01 = 25,
		ScratchR_02 = 26,
		ScratchR_03 = 27,
		StampL_01 = 28,
		StampL_02 = 29,
		StampR_01 = 30,
		StampR_02 = 31,
		BackKickL_01 = 32,
		BackKickR_01 = 33,
		Punching_01 = 34,
		Hold_01 = 35,
		Hold_02 = 36,
		Hold_03 = 37,
		Spring_01 = 38,
		Spring_02 = 39,
		Spring_03 = 40,
		SpringTumble_01 = 41,
		SpringTumble_02 = 42,
		SpringTumble_03 = 43,
		Breath_01 = 44,
		SpecialPadStampL_01 = 45,
		SpecialPadStampL_02 = 46,
		SpecialPadStampR_01 = 47,
		SpecialPadStampR_02 = 48,
		ScratchSonicBoom_01 = 49,
		ScratchSonicBoom_02 = 50,
		StampPillarOfFireL_01 = 51,
		StampPillarOfFireR_01 = 52,
		Max = 53,
		None = -1
	}

	/// <summary>
	/// The _Sonic and _Fire animations (43–46) are separate entries placed after TurnR, not offsets
	/// from AttackHikkakiLFast/RFast (3, 4) or AttackStampL/R (8, 9).
	/// </summary>
	private enum AnimationID
	{
		AttackBackL = 0,
		AttackBackR = 1,
		AttackBreath = 2,
		AttackHikkakiLFast = 3,
		AttackHikkakiRFast = 4,
		AttackNyangoro = 5,
		AttackNyangoroEnd = 6,
		AttackNyangoroStart = 7,
		AttackStampL = 8,
		AttackStampR = 9,
		AttackTobikakari = 10,
		AttackTossinAttack = 11,
		AttackTossinAttackMiss = 12,
		AttackTossinAttackSlip = 13,
		AttackTossinStart = 14,
		Dead = 15,
		Dead02 = 16,
		DownSpA = 17,
		DownSpAEnd = 18,
		DownSpALoop = 19,
		DownSpC = 20,
		Encounter = 21,
		EventPantherOpB = 22,
		Idle = 23,
		IdleOsuwari = 24,
		IdleStealth = 25,
		Idle2 = 26,
		MoveF = 27,
		MoveL = 28,
		MoveR = 29,
		QuickTurnL = 30,
		QuickTurnR = 31,
		Shout = 32,
		StepF = 33,
		StepL = 34,
		StepR = 35,
		StepTurnL = 36,
		StepTurnR = 37,
		Turn180L = 38,
		Turn180R = 39,
		TurnL = 40,
		TurnR = 41,
		IdleOsuwari_Charge = 42,
		AttackHikkakiLFast_Sonic = 43,
		AttackHikkakiRFast_Sonic = 44,
		AttackStampL_Fire = 45,
		AttackStampR_Fire = 46,
		Max = 47,
		None = -1
	}

	/// <summary>
	/// Each snow effect sits 4 above its forest counterpart: Appear_Hit_Forest is 0 and
	/// Appear_Hit_Snow is 4, Dead_Smoke03_Forest is 3 and Dead_Smoke03_Snow is 7. From Charge (8)
	/// on, a single entry serves both places.
	/// </summary>
	protected enum EffectID
	{
		Appear_Hit_Forest = 0,
		Appear_Shout_Forest = 1,
		Dead_Smoke01_02_Forest = 2,
		Dead_Smoke03_Forest = 3,
		Appear_Hit_Snow = 4,
		Appear_Shout_Snow = 5,
		Dead_Smoke01_02_Snow = 6,
		Dead_Smoke03_Snow = 7,
		Charge = 8,
		HandAura = 9,
		Slash = 10,
		Stamp = 11,
		Breath = 12,
		DarknessMist = 13,
		Max = 14
	}

	protected enum EffectNodeID
	{
		Roar = 0,
		FingerL = 1,
		FingerR = 2,
		Jaw = 3,
		Max = 4
	}

	/// <summary>
	/// The medium and long variants of sonic boom and pillar of fire are distinct flows (9, 10 and
	/// 11, 12), each with its own attackIndex field. SpringTumble (6) has no attackIndex field.
	/// </summary>
	protected enum FlowID
	{
		Scratch = 0,
		Stamp = 1,
		BackKick = 2,
		Punching = 3,
		Hold = 4,
		Spring = 5,
		SpringTumble = 6,
		Breath = 7,
		SpecialPadStamp = 8,
		ScratchSonicBoomM = 9,
		StampPillarOfFireM = 10,
		ScratchSonicBoomL = 11,
		StampPillarOfFireL = 12,
		Max = 13,
		None = -1
	}

	/// <summary>
	/// Two settings, Forest (0) and Snow (1), match the two name groups in EffectID. The
	/// placeSetting field holds one of them.
	/// </summary>
	protected enum Place
	{
		Forest = 0,
		Snow = 1
	}

	private enum SEID
	{
		Attack = 0,
		Damege = 1,
		Death = 2,
		Down = 3,
		HikkakiL = 4,
		HikkakiS = 5,
		JumpEnd = 6,
		JumpStart = 7,
		Mimikaki = 8,
		Move = 9,
		Scratch = 10,
		ShoutL = 11,
		Slip = 12,
		Step = 13,
		Voice = 14,
		SnowbreathLoop00 = 15,
		SnowbreathLoop01 = 16,
		SnowbreathStart00 = 17,
		SnowbreathStart01 = 18,
		Max = 19,
		None = -1
	}

	/// <summary>
	/// These are the same values as EnemyAct_1114's think and disappear intervals (60 and 15).
	/// </summary>
	private const float THINK_INTERVAL_FRAME = 60f;

	private const float DISAPPEAR_INTERVAL_FRAME = 15f;

	/// <summary>
	/// The hold QTE start point is 0.36 and its length is 15, compared with 0.333 and 20 for
	/// EnemyAct_1114's press QTE.
	/// </summary>
	private const float ATTACK_HOLD_QTE_ST_FRAME = 0.36f;

	private const float ATTACK_HOLD_QTE_FRAME = 15f;

	/// <summary>
	/// A fixed index 0, visible to subclasses through protected access.
	/// </summary>
	protected const int attackIndex_Dummy = 0;

	/// <summary>
	/// Written as ratios: 9/23 is about 0.391 and 34/46 about 0.739, so the breath start rate comes
	/// before the end rate.
	/// </summary>
	private const float ATTACK_BREATH_EFFECT_START_RATE = 9f / 23f;

	private const float ATTACK_BREATH_EFFECT_END_RATE = 34f / 46f;

	/// <summary>
	/// Magazine indices for the two shell kinds: 0 for sonic, 1 for fire.
	/// </summary>
	private const int MagazineSonic = 0;

	private const int MagazineFire = 1;

	private EnemyUtility.ActionSetting[] actionSetting;

	private EnemyUtility.AngerChecker angerChecker;

	private EnemyUtility.CalmChecker calmChecker;

	private Transform nodeHead;

	private Transform nodeHandL;

	private Transform nodeHandR;

	private Transform nodeHold;

	private Transform nodeEffect;

	protected Place placeSetting;

	private EnemyUtility.QTESequence QTESequence;

	private float aimWalkTime;

	private float circleTime;

	protected EnemyUtility.Flow flow;

	/// <summary>
	/// One index per FlowID except SpringTumble. They are protected, so subclass overrides such as
	/// InitAttackSetting can reach them.
	/// </summary>
	protected int attackIndex_Scratch;

	protected int attackIndex_Stamp;

	protected int attackIndex_BackKick;

	protected int attackIndex_Punching;

	protected int attackIndex_Hold;

	protected int attackIndex_Spring;

	protected int attackIndex_Breath;

	protected int attackIndex_SpecialPadStamp;

	protected int attackIndex_ScratchSonicBoomM;

	protected int attackIndex_StampPillarOfFireM;

	protected int attackIndex_ScratchSonicBoomL;

	protected int attackIndex_StampPillarOfFireL;

	protected DamageReaction damageReaction_BackKick;

	private static readonly int[] EndState_Scratch = null;

	private static readonly int[] EndState_Stamp = null;

	private static readonly int[] EndState_BackKick = null;

	/// <summary>
	/// Starts at 0 until a QTE result is stored.
	/// </summary>
	private int LatestQTEResult;

	private static readonly int[] EndState_SpecialPadStamp = null;

	private static readonly int[] EndState_StampPillarOfFire = null;

	private float currentBreathRate;

	private EnemyUtility.MagazineManager magazineManager;

	private static readonly string[] EffectResourceName = null;

	private static readonly string[] EffectNodeName = null;

	protected EnemyUtility.EffectNodes effectNodes;

	private int effectId_Tackle;

	private int effectId_Breath;

	private Transform nodeBreath0;

	private Transform nodeBreath1;

	private bool dpk;

	private bool dpl;

	protected override void OnLoadEffectResource()
	{
	}

	protected override void OnInitAnimation()
	{
	}

	private void OnPlaySE_Appear_JumpEnd()
	{
	}

	private void OnPlaySE_Appear_ShoutL()
	{
	}

	protected override void OnInitSE()
	{
	}

	protected override void OnInitAction()
	{
	}

	protected override void SetHoldResult(ref BattleUtility.DamageResult dmgResult)
	{
	}

	protected override void OnIndividualSetting()
	{
	}

	/// <summary>
	/// Write-only: the property has a setter and no getter, so the value can be assigned but not
	/// read through it.
	/// </summary>
	private bool IsAngerTrigger
	{
		set
		{
		}
	}

	/// <summary>
	/// Protected and write-only like IsAngerTrigger, so subclasses can also set it.
	/// </summary>
	protected bool IsAnger
	{
		set
		{
		}
	}

	protected override void Init()
	{
	}

	private void SetUpActionNodes()
	{
	}

	public override void Exit()
	{
	}

	protected override void ReInit()
	{
	}

	protected override void ActMain()
	{
	}

	protected override void DeadAfter()
	{
	}

	protected override void ActLateMain()
	{
	}

	protected override void ProcessDisappearFinish()
	{
	}

	protected override void SetActionRandom()
	{
	}

	protected override void SetActionLocation()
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

	protected override void SetActionHeal()
	{
	}

	protected override void SetActionTurn()
	{
	}

	protected override void SetActionDefault()
	{
	}

	protected override void SetWait()
	{
	}

	protected override void SetAttackWait()
	{
	}

	protected override void AttackMain()
	{
	}

	protected override void SetEffectDeactivate()
	{
	}

	protected override void AttackResultMain(ref BattleUtility.DamageResult dmgResult)
	{
	}

	public override void Notify(EnemyAnimEventNotifier.eID evID)
	{
	}

	protected override void SetDamageMotion(ref BattleUtility.DamageResult dmgResult, ref BattleUtility.AttackerParam dmgParam)
	{
	}

	protected override void SetHold()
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

	protected override void ProcessDead()
	{
	}

	protected override void SetDeadMotion()
	{
	}

	private void OnCheckCalm()
	{
	}

	public override void OnPrepareFriendAssist()
	{
	}

	protected override void StartFreeze()
	{
	}

	public override void SetEffectActive(bool active)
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

	protected void SetDamageQTE()
	{
	}

	protected override void CancelQTE()
	{
	}

	private void FaceTowardPlayer()
	{
	}

	private void BeginWalk()
	{
	}

	private void MoveFMain()
	{
	}

	private void BeginCircle()
	{
	}

	private void CircleLMain()
	{
	}

	private void CircleRMain()
	{
	}

	private void CircleLRMain(bool left)
	{
	}

	private void StepLRMain()
	{
	}

	/// <summary>
	/// A virtual hook overridden by EnemyAct_1116, EnemyAct_1120 and EnemyAct_1122_02, each with
	/// its own AttackID enum and selectors.
	/// </summary>
	protected virtual void InitAttackSelector()
	{
	}

	/// <summary>
	/// Overridden by the same three subclasses as InitAttackSelector.
	/// </summary>
	protected virtual void InitAttackSetting()
	{
	}

	private void InitFlow()
	{
	}

	private void FlowScratch()
	{
	}

	private void FlowStamp()
	{
	}

	private void FlowBackKick()
	{
	}

	private void FlowPunching()
	{
	}

	private void FlowHold()
	{
	}

	private void FlowSpring()
	{
	}

	private void FlowSpringTumble()
	{
	}

	private void FlowBreath()
	{
	}

	private void FlowSpecialPadStamp()
	{
	}

	private void FlowScratchSonicBoom()
	{
	}

	private void FlowStampPillarOfFire()
	{
	}

	private void UpdateHoldTransform()
	{
	}

	private void UpdateHoldCamera()
	{
	}

	private void BeginHoldStart()
	{
	}

	private void BeginBreath()
	{
	}

	private void BeginBreath_Old()
	{
	}

	private void BreathTransformUpdate()
	{
	}

	private void AttackBreathMain()
	{
	}

	private void BeginScratchSonicBoom()
	{
	}

	private void BeginStampPillarOfFire()
	{
	}

	private void InitShell()
	{
	}

	private void ExitShell()
	{
	}

	private void UpdateShell(bool _isEnableAttack)
	{
	}

	private void CockingShell(EnemyUtility.Magazine _magazine)
	{
	}

	private void OnEffectInit()
	{
	}

	protected void OnEffectAppearHit()
	{
	}

	protected void OnEffectAppearShout()
	{
	}

	protected void OnEffectDeadSmoke01()
	{
	}

	protected void OnEffectDeadSmoke02()
	{
	}

	protected void OnEffectDeadSmoke03()
	{
	}

	protected void OnEffectCharge()
	{
	}

	protected void OnEffectHandAuraL()
	{
	}

	protected void OnEffectHandAuraR()
	{
	}

	/// <summary>
	/// One of three overloads. This one takes an explicit position, rotation and angle pair; the
	/// others take only a side flag, or a side flag plus a Z angle.
	/// </summary>
	private void RequestSlash(Vector3 position, Vector3 rotation, float startAngle, float endAngle)
	{
	}

	private void RequestSlash(bool left)
	{
	}

	private void RequestSlash(bool left, float angleZ)
	{
	}

	protected void OnTriggerEffect_StepL()
	{
	}

	protected void OnTriggerEffect_StepR()
	{
	}

	protected void OnTriggerEffect_Smoke()
	{
	}

	protected void OnTriggerEffect_CameraShake()
	{
	}

	protected void OnTriggerEffect_SlashL()
	{
	}

	protected void OnTriggerEffect_SlashR()
	{
	}

	protected void OnTriggerEffect_SlashL_Stamp()
	{
	}

	protected void OnTriggerEffect_SlashR_Stamp()
	{
	}

	private void ActivateTriggerEffect_Tackle()
	{
	}

	private void DeactivateTriggerEffect_Tackle()
	{
	}

	private void AttachTriggerEffect_Tackle()
	{
	}

	private void ActivateTriggerEffect_Breath()
	{
	}

	private void DeactivateTriggerEffect_Breath()
	{
	}

	private void UpdateTriggerEffect_Breath_SE()
	{
	}
}
