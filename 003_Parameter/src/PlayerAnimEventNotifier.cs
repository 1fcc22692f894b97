/*
 * Receives Unity animation events for a player model. Each private method that takes an
 * AnimationEvent is a target that a clip event calls by its exact name on components of the same
 * GameObject. The eID enum lists the event kinds. The three fields reference the player's action,
 * battle-action and animation objects.
 */
using UnityEngine;

public class PlayerAnimEventNotifier : MonoBehaviour
{
	/// <summary>
	/// eID members are numbered implicitly from 0 in declaration order, so inserting or removing
	/// one renumbers every later member, and any stored numeric IDs would then point at different
	/// events.
	/// </summary>
	public enum eID
	{
		eAttackStart,
		eAttackEnd,
		eCancelToAttack,
		eCancelToAvoid,
		eStartInvisible,
		eEndInvisible,
		eStartInvincible,
		eEndInvincible,
		eWeaponVisibleEvent,
		eBootTriggerEvent,
		eJump,
		eDisableGravity,
		eEnableGravity,
		eEff_DownSmoke,
		eEff_LandingSmoke,
		eEff_FootSmoke,
		eEff_DeadSmoke,
		/// <summary>
		/// eID names do not match the receiver methods one to one, for example two hand-specific
		/// band-trace IDs against a single Eff_BandTrace method, so a method name cannot be built
		/// from an eID name.
		/// </summary>
		eEff_BandTraceRightHand,
		eEff_BandTraceLeftHand,
		eEff_JustAttack,
		eEff_JustAttack_End,
		eEff_MuzzleFlash,
		eEff_SwordPA01_Jump,
		eEff_SwordPA01_Slash,
		eEff_SwordPA02_RotateActive,
		eEff_SwordPA02_RotateDeactivate,
		eEff_SwordPA02_Impact,
		eEff_TwinMachingunPA06_MuzzleFlash_L,
		eEff_TwinMachingunPA06_MuzzleFlash_R,
		eEff_eKnucklePA03_BandTrace_L,
		eEff_eKnucklePA03_BandTrace_R,
		eEff_eKnucklePA03_Knuckle_Begin,
		eEff_eKnucklePA03_Knuckle_End,
		eEff_PartizanPA05_Impact,
		eEff_PartizanPA05_Kickup,
		eEff_Guard_Begin,
		eEff_Guard_End,
		eEff_GunSlashPA06_BombThrow,
		eEff_DoubleSaberPA01_Rorlling_Begin,
		eEff_DoubleSaberPA01_Rorlling_End,
		eEff_TwinDaggarPA01_Shockwave_Begin,
		eEff_TwinDaggarPA01_Shockwave_End,
		eEff_TwinDaggarPA01_Slash,
		eEff_Reload,
		eTwinDaggerPA01MoveActive,
		eTwinDaggerPA01AttackActive,
		eWiredLancePA05StartHoldAnim,
		eGearChange,
		eEff_MuzzleFlashLeft,
		eEff_MuzzleFlashRight,
		eEff_KatanaNoutou,
		eKatanaNoutou,
		eKatanaBattou,
		eSuperArmorStart,
		eSuperArmorEnd,
		eStartTargetHold,
		eEndTargetHold,
		eSetAnimSpeed,
		SE_Attack,
		eSE_AssaultRifle_PA01_Start,
		eSE_AssaultRifle_PA02_Shot,
		eSE_DoubleSaver_PA01_Start,
		eSE_DoubleSaver_PA01_End,
		eSE_GunSlash_PA06_End,
		eSE_GunSlash_PA06_Start,
		eSE_GunSlash_ModeChange,
		eSE_Knuckle_PA03_Atk,
		eSE_Knuckle_Swear,
		eSE_Luncher_PA05_Atk,
		eSE_Luncher_Prepare,
		eSE_Partisan_PA05_Start,
		eSE_Partisan_PA05_JumpGrab,
		eSE_Partisan_PA05_FallStart,
		eSE_Partisan_PA05_FallSpin,
		eSE_TwinDagger_PA01_Jump,
		eSE_TwinDagger_PA01_AtkLoopSt,
		eSE_TwinDagger_PA01_AtkLoopEd,
		eSE_TwinDagger_PA01_Upper,
		eSE_TwinDagger_Spin,
		eSE_WiredLance_Atk3,
		eSE_WiredLance_AtkBackSt,
		eSE_WiredLance_AtkBackEd,
		eSE_WiredLance_PA05_RotationSt,
		eSE_Sword_PA01_Atk,
		eSE_Sword_PA02_Rot,
		eSE_Sword_PA02_Impact,
		eSE_TwinMachinegun_PA06_Shot,
		eSE_TwinMachinegun_Shift,
		eSE_DoubleSaver_Shift,
		eSE_AvoidStep,
		eSE_StepAttack,
		eAttackMoveStart,
		eAttackMoveEnd,
		eAttackEndAndStart,
		eBulletBowAttackStart,
		eJetBootsPA02_Start,
		eJetBootsPA02_MoveStart,
		eJetBootsPA02_MoveEnd,
		eJetBootsPA02_AttackStart,
		eJetBootsPA02_AttackEnd,
		eSE_JetBootsPA02_Start,
		eSE_JetBootsPA02_Hit,
		eEff_JetBoots_PA02_Start,
		eEff_JetBoots_PA02_Attack,
		eEff_DualBlade_PA04_SymbolAttackStart,
		eEff_MirageStep,
		eGunSlashPA06_GunModeStart,
		eGunSlashPA06_GunModeEnd
	}

	private PlayerAct m_PlAct;

	private PlayerActBattle m_PlActBtl;

	private PlayerAnim m_PlAnim;

	/// <summary>
	/// Unity calls Start once before the component's first Update, while Prepare runs only when a
	/// caller passes an EntityPlayer, so the two may run in either order.
	/// </summary>
	private void Start()
	{
	}

	public void Prepare(EntityPlayer plEntity)
	{
	}

	/// <summary>
	/// Like every receiver here, this runs when a clip event names it, and the AnimationEvent
	/// argument carries that event's time and the float, int, string and object parameters set on
	/// the clip.
	/// </summary>
	private void SetAnimSpeed(AnimationEvent animEvent)
	{
	}

	/// <summary>
	/// AttackStart, AttackEndAndStart and AttackEnd are separate targets, so an event naming
	/// AttackEndAndStart invokes only that method and not the other two.
	/// </summary>
	private void AttackStart(AnimationEvent animEvent)
	{
	}

	private void AttackEndAndStart(AnimationEvent animEvent)
	{
	}

	private void AttackEnd(AnimationEvent animEvent)
	{
	}

	/// <summary>
	/// Start and End receivers such as this pair are independent calls. If playback leaves the clip
	/// before the end event's time, Unity does not fire that event, so a start call can arrive
	/// without its matching end call.
	/// </summary>
	private void AttackMoveStart(AnimationEvent animEvent)
	{
	}

	private void AttackMoveEnd(AnimationEvent animEvent)
	{
	}

	private void GearChange(AnimationEvent animEvent)
	{
	}

	private void SuperArmorStart(AnimationEvent animEvent)
	{
	}

	private void SuperArmorEnd(AnimationEvent animEvent)
	{
	}

	private void CancelToAttack(AnimationEvent animEvent)
	{
	}

	private void CancelToAvoid(AnimationEvent animEvent)
	{
	}

	private void StartInvisible(AnimationEvent animEvent)
	{
	}

	private void EndInvisible(AnimationEvent animEvent)
	{
	}

	private void StartInvincible(AnimationEvent animEvent)
	{
	}

	private void EndInvincible(AnimationEvent animEvent)
	{
	}

	private void WeaponVisibleEvent(AnimationEvent animEvent)
	{
	}

	private void BootTriggerEvent(AnimationEvent animEvent)
	{
	}

	private void Jump(AnimationEvent animEvent)
	{
	}

	private void DisableGravity(AnimationEvent animEvent)
	{
	}

	private void EnableGravity(AnimationEvent animEvent)
	{
	}

	private void StartTargetHold(AnimationEvent animEvent)
	{
	}

	private void EndTargetHold(AnimationEvent animEvent)
	{
	}

	private void TwinDaggerPA01MoveActive(AnimationEvent animEvent)
	{
	}

	private void TwinDaggerPA01AttackActive(AnimationEvent animEvent)
	{
	}

	private void WiredLancePA05StartHoldAnim(AnimationEvent animEvent)
	{
	}

	/// <summary>
	/// The method is spelled BulletBow_AttackStart while its ID is eBulletBowAttackStart, and a
	/// clip event must use the method spelling.
	/// </summary>
	private void BulletBow_AttackStart(AnimationEvent animEvent)
	{
	}

	private void Eff_FootSmoke(AnimationEvent animEvent)
	{
	}

	private void Eff_DeadSmoke(AnimationEvent animEvent)
	{
	}

	private void Eff_DownSmoke(AnimationEvent animEvent)
	{
	}

	private void Eff_LandingSmoke(AnimationEvent animEvent)
	{
	}

	/// <summary>
	/// One receiver serves both the right-hand and the left-hand band-trace IDs, so a clip can tell
	/// the hands apart only through the AnimationEvent parameters.
	/// </summary>
	private void Eff_BandTrace(AnimationEvent animEvent)
	{
	}

	private void Eff_JustAttack(AnimationEvent animEvent)
	{
	}

	private void Eff_JustAttack_End(AnimationEvent animEvent)
	{
	}

	/// <summary>
	/// There are three muzzle-flash receivers, this one plus the Left and Right variants, and each
	/// is reached only by an event carrying its exact name.
	/// </summary>
	private void Eff_MuzzleFlash(AnimationEvent animEvent)
	{
	}

	private void Eff_MuzzleFlashLeft(AnimationEvent animEvent)
	{
	}

	private void Eff_MuzzleFlashRight(AnimationEvent animEvent)
	{
	}

	/// <summary>
	/// KatanaBattou, KatanaNoutou and Eff_KatanaNoutou are separate receivers, so a clip that needs
	/// both the noutou action and its effect must place two events.
	/// </summary>
	private void KatanaBattou(AnimationEvent animEvent)
	{
	}

	private void KatanaNoutou(AnimationEvent animEvent)
	{
	}

	private void Eff_KatanaNoutou(AnimationEvent animEvent)
	{
	}

	private void Eff_SwordPA01Jump(AnimationEvent animEvent)
	{
	}

	private void Eff_SwordPA01Slash(AnimationEvent animEvent)
	{
	}

	private void Eff_SwordPA02RotateActive(AnimationEvent animEvent)
	{
	}

	private void Eff_SwordPA02RotateDeactivate(AnimationEvent animEvent)
	{
	}

	private void Eff_SwordPA02Impact(AnimationEvent animEvent)
	{
	}

	private void Eff_TwinMachingunPA06_MuzzleFlash_L(AnimationEvent animEvent)
	{
	}

	private void Eff_TwinMachingunPA06_MuzzleFlash_R(AnimationEvent animEvent)
	{
	}

	/// <summary>
	/// These PA03 band-trace and knuckle receivers have TwinMachingun in their names, while their
	/// IDs are named eEff_eKnucklePA03_*. Clip events must use the method names as written.
	/// </summary>
	private void Eff_TwinMachingunPA03_BandTrace_L(AnimationEvent animEvent)
	{
	}

	private void Eff_TwinMachingunPA03_BandTrace_R(AnimationEvent animEvent)
	{
	}

	private void Eff_TwinMachingunPA03_Knuckle_Begin(AnimationEvent animEvent)
	{
	}

	private void Eff_TwinMachingunPA03_Knuckle_End(AnimationEvent animEvent)
	{
	}

	private void Eff_PartizanPA05_Impact(AnimationEvent animEvent)
	{
	}

	private void Eff_PartizanPA05_Kickup(AnimationEvent animEvent)
	{
	}

	private void Eff_GunSlashPA06_BombThrow(AnimationEvent animEvent)
	{
	}

	private void Eff_DoubleSaberPA01_Rorlling_Begin(AnimationEvent animEvent)
	{
	}

	private void Eff_DoubleSaberPA01_Rorlling_End(AnimationEvent animEvent)
	{
	}

	private void Eff_TwinDaggarPA01_Shockwave_Begin(AnimationEvent animEvent)
	{
	}

	private void Eff_TwinDaggarPA01_Shockwave_End(AnimationEvent animEvent)
	{
	}

	private void Eff_TwinDaggarPA01_Slash(AnimationEvent animEvent)
	{
	}

	private void Eff_Guard_Begin(AnimationEvent animEvent)
	{
	}

	private void Eff_Guard_End(AnimationEvent animEvent)
	{
	}

	private void Eff_Reload(AnimationEvent animEvent)
	{
	}

	private void JetBootsPA02_Start(AnimationEvent animEvent)
	{
	}

	private void JetBootsPA02_MoveStart(AnimationEvent animEvent)
	{
	}

	private void JetBootsPA02_MoveEnd(AnimationEvent animEvent)
	{
	}

	private void JetBootsPA02_AttackStart(AnimationEvent animEvent)
	{
	}

	private void JetBootsPA02_AttackEnd(AnimationEvent animEvent)
	{
	}

	/// <summary>
	/// Se_AvoidStep and Se_StepAttack use Se_ where the other sound receivers use SE_. Method
	/// lookup is case-sensitive, so an event spelled SE_AvoidStep reaches neither.
	/// </summary>
	private void Se_AvoidStep(AnimationEvent animEvent)
	{
	}

	private void Se_StepAttack(AnimationEvent animEvent)
	{
	}

	private void SE_Attack(AnimationEvent animEvent)
	{
	}

	private void SE_AssaultRifle_PA01_Start(AnimationEvent animEvent)
	{
	}

	private void SE_AssaultRifle_PA02_Shot(AnimationEvent animEvent)
	{
	}

	private void SE_DoubleSaver_PA01_Start(AnimationEvent animEvent)
	{
	}

	private void SE_DoubleSaver_PA01_End(AnimationEvent animEvent)
	{
	}

	/// <summary>
	/// No IDs carry the names of SE_GunSlash_PA06_Bomb or SE_GunSlash_PA06_Throw; the enum lists
	/// eSE_GunSlash_PA06_Start and eSE_GunSlash_PA06_End instead.
	/// </summary>
	private void SE_GunSlash_PA06_Bomb(AnimationEvent animEvent)
	{
	}

	private void SE_GunSlash_PA06_Throw(AnimationEvent animEvent)
	{
	}

	private void SE_GunSlash_ModeChange(AnimationEvent animEvent)
	{
	}

	private void SE_Knuckle_PA03_Atk(AnimationEvent animEvent)
	{
	}

	private void SE_Knuckle_Swear(AnimationEvent animEvent)
	{
	}

	private void SE_Luncher_PA05_Atk(AnimationEvent animEvent)
	{
	}

	private void SE_Luncher_Prepare(AnimationEvent animEvent)
	{
	}

	private void SE_Partisan_PA05_Start(AnimationEvent animEvent)
	{
	}

	private void SE_Partisan_PA05_JumpGrab(AnimationEvent animEvent)
	{
	}

	private void SE_Partisan_PA05_FallStart(AnimationEvent animEvent)
	{
	}

	private void SE_Partisan_PA05_FallSpin(AnimationEvent animEvent)
	{
	}

	private void SE_TwinDagger_PA01_Jump(AnimationEvent animEvent)
	{
	}

	private void SE_TwinDagger_PA01_AtkLoopSt(AnimationEvent animEvent)
	{
	}

	private void SE_TwinDagger_PA01_AtkLoopEd(AnimationEvent animEvent)
	{
	}

	private void SE_TwinDagger_PA01_Upper(AnimationEvent animEvent)
	{
	}

	private void SE_TwinDagger_Spin(AnimationEvent animEvent)
	{
	}

	private void SE_WiredLance_Atk3(AnimationEvent animEvent)
	{
	}

	private void SE_WiredLance_AtkBackSt(AnimationEvent animEvent)
	{
	}

	private void SE_WiredLance_AtkBackEd(AnimationEvent animEvent)
	{
	}

	private void SE_WiredLance_PA05_RotationSt(AnimationEvent animEvent)
	{
	}

	private void SE_Sword_PA01_Atk(AnimationEvent animEvent)
	{
	}

	private void SE_Sword_PA02_Rot(AnimationEvent animEvent)
	{
	}

	private void SE_Sword_PA02_Impact(AnimationEvent animEvent)
	{
	}

	private void SE_TwinMachinegun_PA06_Shot(AnimationEvent animEvent)
	{
	}

	private void SE_TwinMachinegun_Shift(AnimationEvent animEvent)
	{
	}

	private void SE_DoubleSaver_Shift(AnimationEvent animEvent)
	{
	}

	private void SE_JetBoots_PA02_Start(AnimationEvent animEvent)
	{
	}

	private void SE_JetBoots_PA02_Hit(AnimationEvent animEvent)
	{
	}

	private void Eff_JetBoots_PA02_Start(AnimationEvent animEvent)
	{
	}

	private void Eff_JetBoots_PA02_Attack(AnimationEvent animEvent)
	{
	}

	private void Eff_DualBlade_PA04_SymbolAttack_Start(AnimationEvent animEvent)
	{
	}

	private void Eff_MirageStep(AnimationEvent animEvent)
	{
	}

	/// <summary>
	/// The method names add underscores that eGunSlashPA06_GunModeStart and
	/// eGunSlashPA06_GunModeEnd lack, and clip events must use the method form.
	/// </summary>
	private void GunSlash_PA06_GunMode_Start(AnimationEvent animEvent)
	{
	}

	private void GunSlash_PA06_GunMode_End(AnimationEvent animEvent)
	{
	}
}
