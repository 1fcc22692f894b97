/*
 * Defines an EnemyAct subclass for one enemy type: it overrides the base lifecycle, action,
 * damage, QTE and motion hooks, and adds handlers named for animation events that spawn effects
 * and play sounds. OnEffectInit registers one effect-manager entry for each EffectID. The muzzle
 * and homing-laser event handlers turn each event number into a fixed effect node and, for lasers,
 * a shell slot index. Nested enums give integer IDs to actions, animations, attacks, effects,
 * effect nodes, attack flows and sound effects. Instance fields hold the attack selectors for each
 * range in normal and violent states, the flow, the QTE sequence, the laser shell array and the
 * effect nodes.
 */
using UnityEngine;

public class EnemyAct_1520 : EnemyAct
{
	protected override void OnLoadEffectResource()
	{
	}
	protected override void OnInitAnimation()
	{
	}
	void OnPlaySE_LoopStart_Appear_DartsLoop()
	{
	}
	void OnPlaySE_LoopEnd_Appear_DartsLoop()
	{
	}
	void OnPlaySE_Appear_DartsStick()
	{
	}
	void OnPlaySE_Appear_PunchLargeStart()
	{
	}
	void OnPlaySE_Appear_Roar()
	{
	}
	protected override void OnInitSE()
	{
	}
	public void OnPlaySEShotStart()
	{
	}
	public void OnPlaySEShotLoop()
	{
	}
	public void OnPlaySEShotEnd()
	{
	}
	protected override void OnInitAction()
	{
	}
	protected override void OnIndividualSetting()
	{
	}
	protected override void SetHoldResult(ref BattleUtility.DamageResult dmgResult)
	{
	}	bool IsViolentTrigger
	{
		set
		{
		}
	}
	bool IsViolent
	{
		set
		{
		}
	}
	protected override void Init()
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
	protected override void AttackResultMain(ref BattleUtility.DamageResult dmgResult)
	{
	}
	public override void Notify(EnemyAnimEventNotifier.eID evID)
	{
	}
	public override void SetActionSE()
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
	protected override void SetDeadMotion()
	{
	}
	public override void OnPrepareFriendAssist()
	{
	}
	protected override void StartFreeze()
	{
	}
	void QTEInit()
	{
	}
	void QTEReset ()
	{
	}
	void UpdateQTE()
	{
	}
	protected override void CancelQTE()
	{
	}
	void MoveFMain()
	{
	}
	void InitAttackSelector()
	{
	}
	void InitFlow()
	{
	}
	void FlowDartsS()
	{
	}
	void FlowTailPunch()
	{
	}
	void FlowTailPunchPowerful()
	{
	}
	void FlowTailPunchCombo()
	{
	}
	void FlowDartsM()
	{
	}
	void FlowSomersault()
	{
	}
	void FlowLaser()
	{
	}
	void FlowDartsMRepetition()
	{
	}
	void FlowSomersaultRepetition()
	{
	}
	void FlowDartsL()
	{
	}
	void FlowDartsLSomersaultA()
	{
	}
	void FlowDartsLSomersaultB()
	{
	}
	void FlowDartsLRepetition()
	{
	}
	void FlowDartsLCancelSomersaultRepetition()
	{
	}	void BeginLaserAction()
	{
	}
	void MoveDartsGround(float _speed)
	{
	}
	void UpdateLaser(LaserShell _laserShell)
	{
	}
	void ActivateLaser( LaserShell _laserShell, Vector3 _position, Vector3 _direction )
	{
	}
	void DeactivateEffect( LaserShell _laserShell )
	{
	}
	void InitLaser()
	{
	}
	void ExitLaser()
	{
	}
	void ClearLaser()
	{
	}
	void ReloadLaserShell()
	{
	}
	/// <summary>
	/// Registers every effect with the singleton effect manager, looking each resource name up by
	/// EffectID. The loop runs i from 0 to EffectID.Max - 1, so EffectResourceName must list names
	/// in EffectID order with at least EffectID.Max (25) entries, or the index goes out of range.
	/// </summary>
	void OnEffectInit()
	{
		//エフェクトを作ります.
		var effectManage = EffectManager.GetInstance();

		for (int i=0; i<(int)EffectID.Max; i+=1) {

			// Only Horming_Laser_Shell is registered as Ballistic; all other entries attach to the
			// enemy model. For example, i = 12 gives Ballistic, while i = 11 (Horming_LaserHit)
			// and i = 13 (Horming_Muzzle_Emit) give ToEnemyModel. The test compares against the
			// enum value, so inserting entries ahead of it still selects the right one.
			var type = ( i == (int)EffectID.Horming_Laser_Shell )? EffectManager.EffectType.Ballistic : EffectManager.EffectType.ToEnemyModel;

			// The effect type is passed as its int value, and the last argument is the same 1 for
			// every entry.
			effectManage.Entry(EffectResourceName[i], (int)type, 1);
		}
	}
	void CreateEffect_Direct( int _effectIndex, Vector3 _effectPosition, Vector3 _effectAngle, Vector3 _entityPosition, Quaternion _entityRotation )
	{
	}
	void CreateEffect_Target(int _effectIndex, Vector3 _effectPosition, Vector3 _effectAngle, Transform _targetNode)
	{
	}
	void OnEffectTailL()
	{
	}
	void OnEffectTailL_Vernier()
	{
	}
	void OnEffectTailL_Rock()
	{
	}
	void OnEffectTailR()
	{
	}
	void OnEffectTailR_Vernier()
	{
	}
	void OnEffectTailR_Rock()
	{
	}
	void OnEffectJetTop()
	{
	}
	void OnEffectJetBottom()
	{
	}
	void OnEffectDust()
	{
	}
	void OnEffectJetNose()
	{
	}
	void OnEffectHit()
	{
	}
	void OnEffectSomer()
	{
	}
	void OnEffectHormingSign()
	{
	}
	void EffectHormingMuzzle(EffectNodeID _id, Vector3 _offsetPosition, Vector3 _offsetAngle)
	{
	}
	/// <summary>
	/// The six muzzle events cycle through four nodes in this order: R02, L02, L03, R03, then R02
	/// and L02 again. Events 01 and 05 therefore share a muzzle, and so do 02 and 06. All of them
	/// pass zero position and angle offsets.
	/// </summary>
	void OnEffectHormingMuzzle_01()
	{
		EffectHormingMuzzle( EffectNodeID.MuzzleR02, Vector3.zero, Vector3.zero );
	}
	void OnEffectHormingMuzzle_02()
	{
		EffectHormingMuzzle( EffectNodeID.MuzzleL02, Vector3.zero, Vector3.zero );
	}
	void OnEffectHormingMuzzle_03()
	{
		EffectHormingMuzzle( EffectNodeID.MuzzleL03, Vector3.zero, Vector3.zero );
	}
	void OnEffectHormingMuzzle_04()
	{
		EffectHormingMuzzle( EffectNodeID.MuzzleR03, Vector3.zero, Vector3.zero );
	}
	void OnEffectHormingMuzzle_05()
	{
		EffectHormingMuzzle( EffectNodeID.MuzzleR02, Vector3.zero, Vector3.zero );
	}
	void OnEffectHormingMuzzle_06()
	{
		EffectHormingMuzzle( EffectNodeID.MuzzleL02, Vector3.zero, Vector3.zero );
	}
	void EffectHormingLaserShell(int _index, EffectNodeID _id)
	{
	}
	/// <summary>
	/// Each laser event uses a shell slot equal to its number minus one, at the same node as the
	/// muzzle event with that number. For example, _04 uses slot 3 at MuzzleR03, just as
	/// OnEffectHormingMuzzle_04 does. Slots 0 to 5 stay below LaserShellMax.
	/// </summary>
	void OnEffectHormingLaser_01()
	{
		EffectHormingLaserShell( 0, EffectNodeID.MuzzleR02 );
	}
	void OnEffectHormingLaser_02()
	{
		EffectHormingLaserShell( 1, EffectNodeID.MuzzleL02 );
	}
	void OnEffectHormingLaser_03()
	{
		EffectHormingLaserShell( 2, EffectNodeID.MuzzleL03 );
	}
	void OnEffectHormingLaser_04()
	{
		EffectHormingLaserShell( 3, EffectNodeID.MuzzleR03 );
	}
	void OnEffectHormingLaser_05()
	{
		EffectHormingLaserShell( 4, EffectNodeID.MuzzleR02 );
	}
	void OnEffectHormingLaser_06()
	{
		EffectHormingLaserShell( 5, EffectNodeID.MuzzleL02 );
	}
	void EffectHormingLaserHit(Vector3 _offsetPosition)
	{
	}
	/// <summary>
	/// Both appearance hit events go through the homing-laser hit helper with a zero offset, so
	/// they appear exactly where that helper places a laser hit.
	/// </summary>
	void OnEffectAppearHit01()
	{
		EffectHormingLaserHit( Vector3.zero );
	}
	void OnEffectAppearHit02()
	{
		EffectHormingLaserHit( Vector3.zero );
	}
	void OnEffectAppearNose()
	{
	}
	void OnEffectAppearRoar()
	{
	}
	/// <summary>
	/// One slot's data: the spawned GameObject, its EntityEffect, and a float timer. isEffect is a
	/// private field that outside code can reach only through the write-only IsEffect property.
	/// </summary>
	class LaserShell
	{
		public GameObject entity;
		public EntityEffect shell;
		public float Timer;
		bool isEffect;

		public bool IsEffect
		{
			set
			{
			}
		}
		public void Destroy()
		{
		}
	}
	
	/// <summary>
	/// The values from 0 to Max - 1 are contiguous, so Max gives the number of actions. None = -1
	/// lies outside that range and can mark the absence of an action without colliding with a real
	/// ID.
	/// </summary>
	enum ActionID : int
	{
		Appearance = 0,
		AppearanceRaidBoss,
		Wait,
		Threat,
		Roar,
		Violent,
		Dead,
		Walk,
		TurnL,
		TurnR,
		TurnBack45L,
		TurnBack45R,
		Turn120L,
		Turn120R,
		DartsS_01,
		DartsS_02,
		DartsS_03,
		TailPunch_L_01,
		TailPunch_R_01,
		TailPunchPowerful_L_01,
		TailPunchPowerful_R_01,
		TailPunchCombo_L_01,
		TailPunchCombo_L_02,
		TailPunchCombo_L_03,
		TailPunchCombo_R_01,
		TailPunchCombo_R_02,
		TailPunchCombo_R_03,
		DartsM_01,
		DartsM_02,
		DartsM_03,
		DartsM_04,
		Somersault_01,
		Somersault_02,
		Somersault_03,
		Somersault_04,
		Somersault_05,
		Somersault_06,
		Somersault_07,
		Laser_01,
		DartsMRepetition_01,
		DartsMRepetition_02,
		DartsMRepetition_03,
		DartsMRepetition_04,
		SomerDartsRepetition_01,
		SomerDartsRepetition_02,
		SomerDartsRepetition_03,
		SomerDartsRepetition_04,
		SomerDartsRepetition_05,
		SomerDartsRepetition_06,
		DartsL_01,
		DartsL_02,
		DartsL_03,
		DartsL_04,
		DartsLSomersaultA_01,
		DartsLSomersaultA_02,
		DartsLSomersaultA_03,
		DartsLSomersaultA_04,
		DartsLSomersaultA_05,
		DartsLSomersaultA_06,
		DartsLSomersaultA_07,
		DartsLSomersaultA_08,
		DartsLSomersaultB_01,
		DartsLSomersaultB_02,
		DartsLSomersaultB_03,
		DartsLSomersaultB_04,
		DartsLSomersaultB_05,
		DartsLSomersaultB_06,
		DartsLSomersaultB_07,
		DartsLSomersaultB_08,
		DartsLRepetition_01,
		DartsLRepetition_02,
		DartsLRepetition_03,
		DartsLRepetition_04,
		DartsLCancelSomerDartsRepetition_01,
		DartsLCancelSomerDartsRepetition_02,
		DartsLCancelSomerDartsRepetition_03,
		DartsLCancelSomerDartsRepetition_04,
		DartsLCancelSomerDartsRepetition_05,
		DartsLCancelSomerDartsRepetition_06,
		DartsLCancelSomerDartsRepetition_07,
		DartsLCancelSomerDartsRepetition_08,
		Max,
		None = -1,
	}
	/// <summary>
	/// Same layout as ActionID: contiguous from 0, Max as the count and None = -1 outside the valid
	/// range.
	/// </summary>
	enum AnimationID : int
	{
		Add1st2nd = 0,
		AddSecond,
		AttackBackflip30Loop,
		AttackBackflip30Stick,
		AttackBackflip45Loop,
		AttackBackflip45Stick,
		AttackBackflip60Loop,
		AttackBackflip60Stick,
		AttackBackflipEnd,
		AttackBackflipFall,
		AttackBackflipLoop,
		AttackBackflipPre,
		AttackBackflipRise,
		AttackBackflipStickEnd,
		AttackBackflipStickStop,
		AttackDarts2backflip,
		AttackDartsEnd,
		AttackDartsLoop,
		AttackDartsStart,
		AttackDartsStop,
		AttackDratsTurn,
		AttackHead,
		AttackHeadCharge,
		AttackHeadChargeEnd,
		AttackLaser,
		AttackLaserArm,
		AttackPunchComboL,
		AttackPunchComboLEnd,
		AttackPunchComboLPre,
		AttackPunchComboR,
		AttackPunchComboREnd,
		AttackPunchComboRPre,
		AttackPunchL,
		AttackPunchLR,
		AttackPunchL2,
		AttackPunchR,
		AttackPunchRL,
		AttackPunchR2,
		Change,
		Contact02,
		DeathA,
		DeathAVanish,
		DeathAirEnd,
		DeathAirFall,
		DeathAirStart,
		DamageAdd,
		DamageAddAir,
		DamageBurn,
		DamageDownEnd,
		DamageDownLoop,
		DamageFallEnd,
		DamageFallLoop,
		DamageFallStart,
		EventCrystaldragonOP,
		Find,
		Fly,
		Idle,
		Ikaku,
		JumpFall,
		JumpLanding,
		JumpRise,
		JumpStart,
		JumpTop,
		MoveF,
		Provocation,
		TurnL,
		TurnR,
		Turn120L,
		Turn120R,
		Turnback45L,
		Turnback45R,
		Max,
		None = -1,
	}
	/// <summary>
	/// Protected, unlike the other nested enums, so derived classes can name these IDs. It has no
	/// Max or None entry, so nothing here supplies a count or an empty value.
	/// </summary>
	protected enum AttackID : int
	{
		RangeS = 0,
		Tail,
		TailLarge,
		TailCombo,
		RangeM,
		Laser,
		DartsM,
		SomersaultM,
		SomerDartsM,
		SomerDartsStickM,
		RangeL,
		DartsL,
		SomersaultL,
		SomerDartsL,
		SomerDartsStickL,
	}
	/// <summary>
	/// This order also fixes how OnEffectInit indexes EffectResourceName. Max (25) is that loop's
	/// bound, and Horming_Laser_Shell at 12 is the one entry registered as Ballistic.
	/// </summary>
	enum EffectID : int
	{
		DartsCG_BL,
		DartsCG_TL,
		DartsCG_BR,
		DartsCG_TR,
		DartsHit,
		DartsNose,
		Somer,
		Vernier_BL,
		Vernier_TL,
		Vernier_BR,
		Vernier_TR,
		Horming_LaserHit,
		Horming_Laser_Shell,
		Horming_Muzzle_Emit,
		Horming_Muzzle_Flush,
		Horming_Sign,
		TailL,
		TailL_Vernier,
		Tail_Rock,
		TailR,
		TailR_Vernier,
		Appear_Hit01,
		Appear_Hit02,
		Appear_Nose,
		Appear_Roar,
		Max,
	}
	/// <summary>
	/// Max gives the count of nodes (12). The muzzle and laser handlers use only MuzzleL02,
	/// MuzzleL03, MuzzleR02 and MuzzleR03.
	/// </summary>
	enum EffectNodeID
	{
		JetTopLeft,
		JetTopRight,
		JetBottomLeft,
		JetBottomRight,
		DustWingLeft,
		DustWingRight,
		Somersault,
		JetNose,
		MuzzleL02,
		MuzzleL03,
		MuzzleR02,
		MuzzleR03,
		Max,
	}
	/// <summary>
	/// Contiguous from 0 with Max as the count of flows; None = -1 stands for no flow.
	/// </summary>
	enum FlowID : int
	{
		DartsS,
		TailPunch,
		TailPunchPowerful,
		TailPunchCombo,
		DartsM,
		Somersault,
		Laser,
		DartsMRepetition,
		SomerDartsRepetition,
		DartsL,
		DartsLSomersaultA,
		DartsLSomersaultB,
		DartsLRepetition,
		DartsLCancelSomerDartsRepetition,
		Max,
		None = -1,
	}
	/// <summary>
	/// Contiguous from 0 with Max as the count of sounds; None = -1 stands for no sound.
	/// </summary>
	enum SEID : int
	{
		Anger,
		Bleath,
		BleathStart,
		Break,
		Break2,
		Damage,
		DartsEnd,
		DartsLoop,
		DartsStart,
		DartsStick,
		DartsStickEnd,
		Dead,
		Down,
		Jet,
		Jump,
		Landing,
		Punch,
		PunchLarge,
		PunchLargeStart,
		Roar,
		ShotEnd,
		ShotLoop,
		ShotStart,
		Somerault,
		SomeraultStart,
		SpecialFinish,
		SpecialShoot,
		SpecialStart,
		Spin,
		Swam,
		Wait,
		Walk,
		Wing,
		Max,
		None = -1,
	}
	/// <summary>
	/// Both intervals are measured in frames and set to 30.
	/// </summary>
	const float THINK_INTERVAL_FRAME = 30.0f;
	const float DISAPPEAR_INTERVAL_FRAME = 30.0f;
	static readonly string[] EffectResourceName = null;
	static readonly string[] EffectNodeName = null;
	/// <summary>
	/// Matches the six OnEffectHormingLaser handlers, whose slot indices run from 0 to 5.
	/// </summary>
	const int LaserShellMax = 6;
	const float QTEInputStartTimeRatio = 0.5899705f;
	/// <summary>
	/// Six lot tables, one for each pair of range (short, middle, long) and state (normal,
	/// violent). Each table shares its suffix with one of the six attackSelector fields declared
	/// below.
	/// </summary>
	static readonly EnemyUtility.AttackSelector.AttackLot[] attackLot_ShortNormal = null;
	static readonly EnemyUtility.AttackSelector.AttackLot[] attackLot_ShortViolent = null;
	static readonly EnemyUtility.AttackSelector.AttackLot[] attackLot_MiddleNormal = null;
	static readonly EnemyUtility.AttackSelector.AttackLot[] attackLot_MiddleViolent = null;
	static readonly EnemyUtility.AttackSelector.AttackLot[] attackLot_LongNormal = null;
	static readonly EnemyUtility.AttackSelector.AttackLot[] attackLot_LongViolent = null;
	EnemyUtility.ActionSetting[] actionSetting = null;
	EnemyUtility.QTESequence QTESequence;
	EnemyUtility.AttackSelector attackSelector_ShortNormal = null;
	EnemyUtility.AttackSelector attackSelector_ShortViolent = null;
	EnemyUtility.AttackSelector attackSelector_MiddleNormal = null;
	EnemyUtility.AttackSelector attackSelector_MiddleViolent = null;
	EnemyUtility.AttackSelector attackSelector_LongNormal = null;
	EnemyUtility.AttackSelector attackSelector_LongViolent = null;
	EnemyUtility.Flow flow = null;

	/// <summary>
	/// Array of LaserShell slots; the homing-laser events address it by indices 0 to 5.
	/// </summary>
	LaserShell[] laserShell = null;
	int laserLoadNumber;

	EnemyUtility.EffectNodes effectNodes = null;
	/// <summary>
	/// Both flags start false. They are the private fields named like the write-only
	/// IsViolentTrigger and IsViolent properties.
	/// </summary>
	bool isViolentTrigger = false;
	bool isViolent = false;
}
