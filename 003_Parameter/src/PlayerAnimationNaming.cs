/*
 * Holds fixed lookup data for building player animation names: type, gender, class and weapon code
 * strings, plus name tables for default, per-class and per-weapon animations. Each name array is
 * paired with a public enum whose members appear in the same order, so casting a member to int
 * gives the index of its name and the enum's Max equals the array length. None is -1 in every enum
 * and lies outside every array, so it must be tested before indexing. The arrays and CategoryClass
 * are private, while the ID enums are public.
 */
using UnityEngine;

public class PlayerAnimationNaming
{
	/// <summary>
	/// Each type code is an eight-character digit string held as text, not a number, so its length
	/// and leading characters stay exactly as written.
	/// </summary>
	static readonly string KeywordTypeHuman					= "95001054";
	static readonly string KeywordTypeCastMale				= "95001079";
	static readonly string KeywordTypeCastFemale			= "95001082";
	
	/// <summary>
	/// Gender codes are two-character strings, the same width as the class and weapon codes below.
	/// </summary>
	static readonly string KeywordGenderMale				= "05";
	static readonly string KeywordGenderFeale				= "06";
	
	/// <summary>
	/// A single-letter keyword, kept apart from the digit codes.
	/// </summary>
	static readonly string KeywordDifferential				= "D";
	
	/// <summary>
	/// Sixteen codes where entry i is i padded to two digits, so index 3 gives "03" and index 12
	/// gives "12"; an index past 15 throws IndexOutOfRangeException.
	/// </summary>
	static readonly string[]	KeywordClass				=
	{
		"00",
		"01",
		"02",
		"03",
		"04",
		"05",
		"06",
		"07",
		"08",
		"09",
		"10",
		"11",
		"12",
		"13",
		"14",
		"15",
	};
	
	/// <summary>
	/// Pairs the two codes of one weapon entry so a single index into KeywordWeapon yields both.
	/// </summary>
	private class WeaponKeyword
	{
		public string	normalAction;
		public string	photonArts;
	}

	/// <summary>
	/// Nineteen entries, indexed 0 to 18. Every normalAction code is distinct, but photonArts codes
	/// repeat: entries 0 and 7 both carry "04", so only normalAction identifies an entry. Example:
	/// KeywordWeapon[11] gives normalAction "14" and photonArts "10".
	/// </summary>
	private static readonly WeaponKeyword[]	KeywordWeapon			=
	{
		new WeaponKeyword () { normalAction = "01", photonArts = "04" },
		new WeaponKeyword () { normalAction = "02", photonArts = "05" },
		new WeaponKeyword () { normalAction = "03", photonArts = "06" },
		new WeaponKeyword () { normalAction = "04", photonArts = "07" },
		new WeaponKeyword () { normalAction = "05", photonArts = "01" },
		new WeaponKeyword () { normalAction = "06", photonArts = "02" },
		new WeaponKeyword () { normalAction = "07", photonArts = "03" },
		new WeaponKeyword () { normalAction = "08", photonArts = "04" },
		new WeaponKeyword () { normalAction = "09", photonArts = "05" },
		new WeaponKeyword () { normalAction = "10", photonArts = "06" },
		new WeaponKeyword () { normalAction = "12", photonArts = "07" },
		new WeaponKeyword () { normalAction = "14", photonArts = "10" },
		new WeaponKeyword () { normalAction = "16", photonArts = "16" },
		new WeaponKeyword () { normalAction = "22", photonArts = "17" },
		new WeaponKeyword () { normalAction = "24", photonArts = "18" },
		new WeaponKeyword () { normalAction = "25", photonArts = "19" },
		new WeaponKeyword () { normalAction = "26", photonArts = "20" },
		new WeaponKeyword () { normalAction = "27", photonArts = "21" },
		new WeaponKeyword () { normalAction = "28", photonArts = "22" },
	};
	
	/// <summary>
	/// Twenty-nine names in DefaultAnimationID order; DefaultAnimationID.Skill is 19 and
	/// KeywordDefaultAnimation[19] is "Skill". Inserting a name here without the same insertion in
	/// the enum shifts every later lookup by one.
	/// </summary>
	private static readonly string[]   KeywordDefaultAnimation		= {
		"Idle",
		"Move",
		"MoveEnd",
		"BlowLoop",
		"BlowEnd",
		"BlowJust",
		"BlowStart",
		"DownStart",
		"DownLoop",
		"DownEnd",
		"Damage",
		"EmplacementIdle",
		"HoldLoop",
		"JumpFall",
		"JumpLanding",
		"PhotonBlastStart",
		"PhotonBlastLoop",
		"PhotonBlastEnd",
		"ShockLoop",
		"Skill",
		"StnglnStart",
		"StnglnIdle",
		"StnglnEnd",
		"TechniqueChargeIdle",
		"TechniqueField",
		"TechniqueTarget",
		"TrapStart",
		"TrapLoop",
		"TrapEnd",
	};
	
	/// <summary>
	/// Indexes KeywordDefaultAnimation; each member from Idle to TrapEnd equals its name's
	/// position.
	/// </summary>
	public enum DefaultAnimationID
	{
		/// <summary>
		/// Min and Idle share 0, so a loop can run from Min up to but not including Max.
		/// </summary>
		Min = 0,
		
		Idle = Min,
		Move,
		MoveEnd,
		BlowLoop,
		BlowEnd,
		BlowJust,
		BlowStart,
		DownStart,
		DownLoop,
		DownEnd,
		Damage,
		EmplacementIdle,
		HoldLoop,
		JumpFall,
		JumpLanding,
		PhotonBlastStart,
		PhotonBlastLoop,
		PhotonBlastEnd,
		ShockLoop,
		Skill,
		StnglnStart,
		StnglnIdle,
		StnglnEnd,
		TechniqueChargeIdle,
		TechniqueField,
		TechniqueTarget,
		TrapStart,
		TrapLoop,
		TrapEnd,
		
		/// <summary>
		/// Max is 29, the array length, and is not itself a valid index.
		/// </summary>
		Max,
		
		/// <summary>
		/// None means no animation; indexing any name array with -1 throws, so callers test for
		/// None first.
		/// </summary>
		None = -1
	}

	/// <summary>
	/// Fifteen private categories, Hunter1 = 0 through Bouncer2 = 14, usable only inside this
	/// class.
	/// </summary>
	private enum CategoryClass
	{
		Min = 0,
		
		Hunter1 = Min,
		Hunter2,
		Hunter3,
		Fighter1,
		Fighter2,
		Ranger1,
		Ranger2,
		Gunner1,
		Force1,
		Force2,
		Force3,
		Braver1,
		Braver2,
		Bouncer1,
		Bouncer2,
		
		/// <summary>
		/// Max is 15, one past Bouncer2.
		/// </summary>
		Max,
		
		None = -1
	}

	/// <summary>
	/// Eleven names in the Step layout, which the Sword, WiredLance, TwinDagger, Partizan,
	/// DoubleSaber, GunSlash, Knuckle, Talis, Rod, Wand, Katana and BulletBow tables each repeat as
	/// separate arrays; Idle_es is last at 10.
	/// </summary>
	private static readonly string[]	SwordClassAnimationName	= {
		"Idle",
		"JumpFall",
		"JumpLanding",
		"Move",
		"Damage",
		"Skill",
		"StepFront",
		"StepBack",
		"StepLeft",
		"StepRight",
		"Idle_es",
	};
	
	/// <summary>
	/// Damage is 4 and StepRight is 9, matching their array positions; Max is 11.
	/// </summary>
	public enum SwordClassAnimationID
	{
		Min = 0,
		
		Idle = Min,
		JumpFall,
		JumpLanding,
		Move,
		Damage,
		Skill,
		StepFront,
		StepBack,
		StepLeft,
		StepRight,
		/// <summary>
		/// A new name must go before Max, at the same position in both the enum and the array.
		/// </summary>
		Idle_es,
		
		Max,
		
		None = -1
	}
	
	/// <summary>
	/// Same eleven names as the Sword table but a separate array, so editing one leaves the other
	/// unchanged.
	/// </summary>
	private static readonly string[]	WiredLanceClassAnimationName	= {
		"Idle",
		"JumpFall",
		"JumpLanding",
		"Move",
		"Damage",
		"Skill",
		"StepFront",
		"StepBack",
		"StepLeft",
		"StepRight",
		"Idle_es",
	};
	
	/// <summary>
	/// Its values equal the Sword enum's member for member, yet it is a distinct type, so moving
	/// between them needs a cast.
	/// </summary>
	public enum WiredLanceClassAnimationID
	{
		Min = 0,
		
		Idle = Min,
		JumpFall,
		JumpLanding,
		Move,
		Damage,
		Skill,
		StepFront,
		StepBack,
		StepLeft,
		StepRight,
		Idle_es,
		
		Max,
		
		None = -1
	}
	
	/// <summary>
	/// TwinDaggerClassAnimationName[5] is "Skill", the position Skill holds in every Step-layout
	/// table.
	/// </summary>
	private static readonly string[]	TwinDaggerClassAnimationName	= {
		"Idle",
		"JumpFall",
		"JumpLanding",
		"Move",
		"Damage",
		"Skill",
		"StepFront",
		"StepBack",
		"StepLeft",
		"StepRight",
		"Idle_es",
	};
	
	/// <summary>
	/// StepFront to StepRight take 6 to 9, in front, back, left, right order.
	/// </summary>
	public enum TwinDaggerClassAnimationID
	{
		Min = 0,
		
		Idle = Min,
		JumpFall,
		JumpLanding,
		Move,
		Damage,
		Skill,
		StepFront,
		StepBack,
		StepLeft,
		StepRight,
		Idle_es,
		
		Max,
		
		None = -1
	}
	
	/// <summary>
	/// Only index 0, "Idle", matches KeywordDefaultAnimation at the same position; every other
	/// index names something different there.
	/// </summary>
	private static readonly string[]	PartizanClassAnimationName	= {
		"Idle",
		"JumpFall",
		"JumpLanding",
		"Move",
		"Damage",
		"Skill",
		"StepFront",
		"StepBack",
		"StepLeft",
		"StepRight",
		"Idle_es",
	};
	
	/// <summary>
	/// JumpFall is 1 here but 13 in DefaultAnimationID, so the two ID sets can't stand in for each
	/// other.
	/// </summary>
	public enum PartizanClassAnimationID
	{
		Min = 0,

		Idle = Min,
		JumpFall,
		JumpLanding,
		Move,
		Damage,
		Skill,
		StepFront,
		StepBack,
		StepLeft,
		StepRight,
		Idle_es,

		Max,

		None = -1
	}
	
	private static readonly string[]	DoubleSaberClassAnimationName	= {
		"Idle",
		"JumpFall",
		"JumpLanding",
		"Move",
		"Damage",
		"Skill",
		"StepFront",
		"StepBack",
		"StepLeft",
		"StepRight",
		"Idle_es",
	};
	
	/// <summary>
	/// Max is 11, one past Idle_es.
	/// </summary>
	public enum DoubleSaberClassAnimationID
	{
		Min = 0,
		
		Idle = Min,
		JumpFall,
		JumpLanding,
		Move,
		Damage,
		Skill,
		StepFront,
		StepBack,
		StepLeft,
		StepRight,
		Idle_es,

		Max,

		None = -1
	}
	
	/// <summary>
	/// GunSlashClassAnimationName[3] is "Move", as in the other Step-layout tables.
	/// </summary>
	private static readonly string[]	GunSlashClassAnimationName	= {
		"Idle",
		"JumpFall",
		"JumpLanding",
		"Move",
		"Damage",
		"Skill",
		"StepFront",
		"StepBack",
		"StepLeft",
		"StepRight",
		"Idle_es",
	};
	
	/// <summary>
	/// Damage is 4 and Skill 5 here.
	/// </summary>
	public enum GunSlashClassAnimationID
	{
		Min = 0,
		
		Idle = Min,
		JumpFall,
		JumpLanding,
		Move,
		Damage,
		Skill,
		StepFront,
		StepBack,
		StepLeft,
		StepRight,
		Idle_es,

		Max,

		None = -1
	}
	
	private static readonly string[]	KnuckleClassAnimationName	= {
		"Idle",
		"JumpFall",
		"JumpLanding",
		"Move",
		"Damage",
		"Skill",
		"StepFront",
		"StepBack",
		"StepLeft",
		"StepRight",
		"Idle_es",
	};
	
	public enum KnuckleClassAnimationID
	{
		Min = 0,

		Idle = Min,
		JumpFall,
		JumpLanding,
		Move,
		Damage,
		Skill,
		StepFront,
		StepBack,
		StepLeft,
		StepRight,
		Idle_es,

		Max,

		None = -1
	}
	
	/// <summary>
	/// The Diveroll layout replaces Skill and the four Step names with four Diveroll names plus
	/// BulletChange, so index 4 here is "DiverollFront" while in the Sword table it is "Damage";
	/// Damage moves to 8.
	/// </summary>
	private static readonly string[]	LauncherClassAnimationName	= {
		"Idle",
		"JumpFall",
		"JumpLanding",
		"Move",
		"DiverollFront",
		"DiverollBack",
		"DiverollLeft",
		"DiverollRight",
		"Damage",
		"BulletChange",
		"Idle_es",
	};
	
	/// <summary>
	/// Passing SwordClassAnimationID.Damage cast to int (4) into this table would give
	/// "DiverollFront", so each table needs its own enum.
	/// </summary>
	public enum LauncherClassAnimationID
	{
		Min = 0,
		
		Idle = Min,
		JumpFall,
		JumpLanding,
		Move,
		DiverollFront,
		DiverollBack,
		DiverollLeft,
		DiverollRight,
		Damage,
		BulletChange,
		Idle_es,

		Max,

		None = -1
	}
	
	/// <summary>
	/// Same Diveroll layout as the Launcher table: BulletChange at 9, Idle_es at 10.
	/// </summary>
	private static readonly string[]	AssaultRifleClassAnimationName	= {
		"Idle",
		"JumpFall",
		"JumpLanding",
		"Move",
		"DiverollFront",
		"DiverollBack",
		"DiverollLeft",
		"DiverollRight",
		"Damage",
		"BulletChange",
		"Idle_es",
	};
	
	/// <summary>
	/// DiverollFront through DiverollRight take 4 to 7.
	/// </summary>
	public enum AssaultRifleClassAnimationID
	{
		Min = 0,
		
		Idle = Min,
		JumpFall,
		JumpLanding,
		Move,
		DiverollFront,
		DiverollBack,
		DiverollLeft,
		DiverollRight,
		Damage,
		BulletChange,
		Idle_es,

		Max,

		None = -1
	}
	
	/// <summary>
	/// Third copy of the Diveroll layout; TwinMachineGunClassAnimationName[8] is "Damage".
	/// </summary>
	private static readonly string[]		TwinMachineGunClassAnimationName	= {
		"Idle",
		"JumpFall",
		"JumpLanding",
		"Move",
		"DiverollFront",
		"DiverollBack",
		"DiverollLeft",
		"DiverollRight",
		"Damage",
		"BulletChange",
		"Idle_es",
	};
	
	public enum TwinMachineGunClassAnimationID
	{
		Min = 0,
		
		Idle = Min,
		JumpFall,
		JumpLanding,
		Move,
		DiverollFront,
		DiverollBack,
		DiverollLeft,
		DiverollRight,
		Damage,
		BulletChange,
		Idle_es,

		Max,

		None = -1
	}
	
	/// <summary>
	/// Talis uses the Step layout at class level, though its weapon table has no AttackBreak.
	/// </summary>
	private static readonly string[]	TalisClassAnimationName	= {
		"Idle",
		"JumpFall",
		"JumpLanding",
		"Move",
		"Damage",
		"Skill",
		"StepFront",
		"StepBack",
		"StepLeft",
		"StepRight",
		"Idle_es",
	};
	
	public enum TalisClassAnimationID
	{
		Min = 0,
		
		Idle = Min,
		JumpFall,
		JumpLanding,
		Move,
		Damage,
		Skill,
		StepFront,
		StepBack,
		StepLeft,
		StepRight,
		Idle_es,

		Max,

		None = -1
	}
	
	/// <summary>
	/// Index 5 here is "Skill", the same as in every Step-layout table.
	/// </summary>
	private static readonly string[]	RodClassAnimationName	= {
		"Idle",
		"JumpFall",
		"JumpLanding",
		"Move",
		"Damage",
		"Skill",
		"StepFront",
		"StepBack",
		"StepLeft",
		"StepRight",
		"Idle_es",
	};
	
	public enum RodClassAnimationID
	{
		Min = 0,
		
		Idle = Min,
		JumpFall,
		JumpLanding,
		Move,
		Damage,
		Skill,
		StepFront,
		StepBack,
		StepLeft,
		StepRight,
		Idle_es,

		Max,

		None = -1
	}
	
	private static readonly string[]	WandClassAnimationName	= {
		"Idle",
		"JumpFall",
		"JumpLanding",
		"Move",
		"Damage",
		"Skill",
		"StepFront",
		"StepBack",
		"StepLeft",
		"StepRight",
		"Idle_es",
	};
	
	public enum WandClassAnimationID
	{
		Min = 0,
		
		Idle = Min,
		JumpFall,
		JumpLanding,
		Move,
		Damage,
		Skill,
		StepFront,
		StepBack,
		StepLeft,
		StepRight,
		Idle_es,

		Max,

		None = -1
	}
	
	/// <summary>
	/// Katana class names use the Step layout, though its weapon table starts with Guard names.
	/// </summary>
	private static readonly string[]	KatanaClassAnimationName	= {
		"Idle",
		"JumpFall",
		"JumpLanding",
		"Move",
		"Damage",
		"Skill",
		"StepFront",
		"StepBack",
		"StepLeft",
		"StepRight",
		"Idle_es",
	};
	
	public enum KatanaClassAnimationID
	{
		Min = 0,
		
		Idle = Min,
		JumpFall,
		JumpLanding,
		Move,
		Damage,
		Skill,
		StepFront,
		StepBack,
		StepLeft,
		StepRight,
		Idle_es,

		Max,

		None = -1
	}
	
	/// <summary>
	/// BulletBow class names use the Step layout, not the Diveroll layout.
	/// </summary>
	private static readonly string[]	BulletBowClassAnimationName	= {
		"Idle",
		"JumpFall",
		"JumpLanding",
		"Move",
		"Damage",
		"Skill",
		"StepFront",
		"StepBack",
		"StepLeft",
		"StepRight",
		"Idle_es",
	};
	
	public enum BulletBowClassAnimationID
	{
		Min = 0,
		
		Idle = Min,
		JumpFall,
		JumpLanding,
		Move,
		Damage,
		Skill,
		StepFront,
		StepBack,
		StepLeft,
		StepRight,
		Idle_es,

		Max,

		None = -1
	}
	
	/// <summary>
	/// Only ten names with no Idle_es, so index 10, valid in the eleven-entry tables, throws here.
	/// </summary>
	private static readonly string[]	JetBootsClassAnimationName	= {
		"Idle",
		"JumpFall",
		"JumpLanding",
		"Move",
		"Damage",
		"Skill",
		"StepFront",
		"StepBack",
		"StepLeft",
		"StepRight",
	};
	
	/// <summary>
	/// Max is 10 here, not 11.
	/// </summary>
	public enum JetBootsClassAnimationID
	{
		Min = 0,
		
		Idle = Min,
		JumpFall,
		JumpLanding,
		Move,
		Damage,
		Skill,
		StepFront,
		StepBack,
		StepLeft,
		StepRight,
		
		Max,
		
		None = -1
	}
	
	/// <summary>
	/// Matches the JetBoots table: ten Step-layout names and no Idle_es.
	/// </summary>
	private static readonly string[]	DualBladeClassAnimationName	= {
		"Idle",
		"JumpFall",
		"JumpLanding",
		"Move",
		"Damage",
		"Skill",
		"StepFront",
		"StepBack",
		"StepLeft",
		"StepRight",
	};
	
	/// <summary>
	/// Max is 10; StepRight at 9 is the last member.
	/// </summary>
	public enum DualBladeClassAnimationID
	{
		Min = 0,
		
		Idle = Min,
		JumpFall,
		JumpLanding,
		Move,
		Damage,
		Skill,
		StepFront,
		StepBack,
		StepLeft,
		StepRight,
		
		Max,
		
		None = -1
	}
	
	/// <summary>
	/// Twenty-one names; the PA numbers go from PA4Shot straight to PA6, so a PA name's index can't
	/// be worked out from its number: PA6 sits at 16.
	/// </summary>
	private static readonly string[]	AssaultRifleWeaponAnimationName	= {
		"AttackStart",
		"AttackPose",
		"AttackShot",
		"AttackStartLoop",
		"AttackEnd",
		"PA1Start",
		"PA1Pose",
		"PA2Start",
		"PA2Shot",
		"PA2Shot3",
		"PA2Pose",
		"PA2End",
		"PA3Pose",
		"PA3Shot",
		"PA3Start",
		"PA4Shot",
		"PA6",
		"PA7Loop",
		"PA7Shot",
		"PA7Start",
		"PA8Pose",
	};
	
	/// <summary>
	/// AttackStart takes Min's 0; Max is 21.
	/// </summary>
	public enum AssaultRifleWeaponAnimationID
	{
		Min = 0,
		
		AttackStart = Min,
		AttackPose,
		AttackShot,
		AttackStartLoop,
		AttackEnd,
		PA1Start,
		PA1Pose,
		PA2Start,
		PA2Shot,
		PA2Shot3,
		PA2Pose,
		PA2End,
		PA3Pose,
		PA3Shot,
		PA3Start,
		PA4Shot,
		PA6,
		PA7Loop,
		PA7Shot,
		PA7Start,
		PA8Pose,
		
		Max,
		
		None = -1
	}
	
	/// <summary>
	/// Twenty names; PA7ChargeLoop sits last at 19, apart from PA7ChargeStart at 15, so the order
	/// is not grouped by art.
	/// </summary>
	private static readonly string[]	DoubleSaberWeaponAnimationName	= {
		"Attack1",
		"Attack2",
		"Attack3",
		"PA1",
		"PA2",
		"PA3",
		"PA4",
		"PA5",
		"PA5SuccessEnd",
		"PA5SuccessStart",
		"PA6End",
		"PA6Loop",
		"PA6Start",
		"PA7Attack0Charge",
		"PA7Attack1Charge",
		"PA7ChargeStart",
		"PA8",
		"AttackBreak",
		"Tornado",
		"PA7ChargeLoop",
	};
	
	/// <summary>
	/// Tornado is 18; Max is 20.
	/// </summary>
	public enum DoubleSaberWeaponAnimationID
	{
		Min = 0,
		
		Attack1 = Min,
		Attack2,
		Attack3,
		PA1,
		PA2,
		PA3,
		PA4,
		PA5,
		PA5SuccessEnd,
		PA5SuccessStart,
		PA6End,
		PA6Loop,
		PA6Start,
		PA7Attack0Charge,
		PA7Attack1Charge,
		PA7ChargeStart,
		PA8,
		AttackBreak,
		Tornado,
		PA7ChargeLoop,
		
		Max,
		
		None = -1
	}
	
	
	/// <summary>
	/// Twenty names; the five AttackGun entries take 3 to 7, so PA1 starts at 8.
	/// </summary>
	private static readonly string[]	GunSlashWeaponAnimationName		= {
		"Attack1",
		"Attack2",
		"Attack3",
		"AttackGunStart",
		"AttackGunLoop",
		"AttackGunPose",
		"AttackGunShot",
		"AttackGunEnd",
		"PA1",
		"PA2",
		"PA3",
		"PA4",
		"PA5Loop",
		"PA5End",
		"PA6",
		"PA7Start",
		"PA7Success",
		"PA8",
		"AttackBreak",
		"GearChange",
	};
	
	/// <summary>
	/// GearChange is last at 19; Max is 20.
	/// </summary>
	public enum GunSlashWeaponAnimationID
	{
		Min = 0,
		
		Attack1 = Min,
		Attack2,
		Attack3,
		AttackGunStart,
		AttackGunLoop,
		AttackGunPose,
		AttackGunShot,
		AttackGunEnd,
		PA1,
		PA2,
		PA3,
		PA4,
		PA5Loop,
		PA5End,
		PA6,
		PA7Start,
		PA7Success,
		PA8,
		AttackBreak,
		GearChange,
		
		Max,
		
		None = -1
	}
	
	/// <summary>
	/// Fifteen names; PA5ChargeLoop is last at 14, away from PA5Start at 7 and PA5Attack at 8.
	/// </summary>
	private static readonly string[]	KnuckleWeaponAnimationName		= {
		"Attack1",
		"Attack2",
		"Attack3",
		"PA1",
		"PA2",
		"PA3",
		"PA4",
		"PA5Start",
		"PA5Attack",
		"PA6",
		"PA7",
		"PA8",
		"AttackBreak",
		"Swear",
		"PA5ChargeLoop",
	};
	
	/// <summary>
	/// Swear is 13; Max is 15.
	/// </summary>
	public enum KnuckleWeaponAnimationID
	{
		Min = 0,
		
		Attack1 = Min,
		Attack2,
		Attack3,
		PA1,
		PA2,
		PA3,
		PA4,
		PA5Start,
		PA5Attack,
		PA6,
		PA7,
		PA8,
		AttackBreak,
		Swear,
		PA5ChargeLoop,
		
		Max,
		
		None = -1
	}
	
	/// <summary>
	/// Eleven names with no Attack2, PA3 or PA4 entry, so Attack3 sits at 2 and PA5 at 6.
	/// </summary>
	private static readonly string[]	LauncherWeaponAnimationName		= {
		"AttackStart",
		"Attack1",
		"Attack3",
		"PA1Start",
		"PA1",
		"PA2",
		"PA5",
		"PA6",
		"PA7",
		"AttackReload",
		"AttackBreak",
	};
	
	/// <summary>
	/// AttackReload is 9 and AttackBreak 10; Max is 11.
	/// </summary>
	public enum LauncherWeaponAnimationID
	{
		Min = 0,
		
		AttackStart = Min,
		Attack1,
		Attack3,
		PA1Start,
		PA1,
		PA2,
		PA5,
		PA6,
		PA7,
		AttackReload,
		AttackBreak,
		
		Max,
		
		None = -1
	}
	
	/// <summary>
	/// Nineteen names; PA6ChargeLoop (17) and PA7ChargeLoop (18) follow AttackBreak at 16.
	/// </summary>
	private static readonly string[]	PartizanWeaponAnimationName		= {
		"Attack1",
		"Attack2",
		"Attack3",
		"PA1",
		"PA2",
		"PA3",
		"PA4Miss",
		"PA4Success",
		"PA5",
		"PA6Attack",
		"PA7Attack",
		"PA7AttackCharge1",
		"PA8",
		"GuardEnd",
		"GuardImpact",
		"GuardLoop",
		"AttackBreak",
		"PA6ChargeLoop",
		"PA7ChargeLoop",
	};
	
	/// <summary>
	/// The three Guard members take 13 to 15.
	/// </summary>
	public enum PartizanWeaponAnimationID
	{
		Min = 0,
		
		Attack1 = Min,
		Attack2,
		Attack3,
		PA1,
		PA2,
		PA3,
		PA4Miss,
		PA4Success,
		PA5,
		PA6Attack,
		PA7Attack,
		PA7AttackCharge1,
		PA8,
		GuardEnd,
		GuardImpact,
		GuardLoop,
		AttackBreak,
		PA6ChargeLoop,
		PA7ChargeLoop,
		
		Max,
		
		None = -1
	}
	
	/// <summary>
	/// Seven names; the Wand table repeats them as its own array, and the Talis table has only the
	/// first six.
	/// </summary>
	private static readonly string[]	RodWeaponAnimationName			= {
		"Attack1",
		"Attack2",
		"Attack3",
		"PAField",
		"PALoop",
		"PATarget",
		"AttackBreak",
	};
	
	/// <summary>
	/// PATarget is 5 and AttackBreak 6; Max is 7.
	/// </summary>
	public enum RodWeaponAnimationID
	{
		Min = 0,
		
		Attack1 = Min,
		Attack2,
		Attack3,
		PAField,
		PALoop,
		PATarget,
		AttackBreak,
		
		Max,
		
		None = -1
	}
	
	/// <summary>
	/// Thirty-four names, the longest table here; the PA1, PA3 and PA4 charge-tension names take 24
	/// to 32, after AttackBreak at 23, not beside their arts.
	/// </summary>
	private static readonly string[]	SwordWeaponAnimationName		= {
		"Attack1",
		"Attack2",
		"Attack3",
		"PA1Attack0Charge",
		"PA1Attack1Charge",
		"PA1Attack2Charge",
		"PA2End",
		"PA2Start",
		"PA3Attack0Charge",
		"PA3Attack1Charge",
		"PA3Attack2Charge",
		"PA4",
		"PA5",
		"PA6",
		"PA7",
		"PA8End",
		"PA8Miss",
		"PA8Start0Tension",
		"PA8Success",
		"GuardEnd",
		"GuardImpact",
		"GuardJust",
		"GuardLoop",
		"AttackBreak",
		"PA1Charge0Tension",
		"PA1Charge1Tension",
		"PA1Charge2Tension",
		"PA3Charge0Tension",
		"PA3Charge1Tension",
		"PA3Charge2Tension",
		"PA4Charge0Tension",
		"PA4Charge1Tension",
		"PA4Charge2Tension",
		"PA8Loop",
	};
	
	/// <summary>
	/// PA8Loop is the last member at 33; Max is 34.
	/// </summary>
	public enum SwordWeaponAnimationID
	{
		Min = 0,
		
		Attack1 = Min,
		Attack2,
		Attack3,
		PA1Attack0Charge,
		PA1Attack1Charge,
		PA1Attack2Charge,
		PA2End,
		PA2Start,
		PA3Attack0Charge,
		PA3Attack1Charge,
		PA3Attack2Charge,
		PA4,
		PA5,
		PA6,
		PA7,
		PA8End,
		PA8Miss,
		PA8Start0Tension,
		PA8Success,
		GuardEnd,
		GuardImpact,
		GuardJust,
		GuardLoop,
		AttackBreak,
		PA1Charge0Tension,
		PA1Charge1Tension,
		PA1Charge2Tension,
		PA3Charge0Tension,
		PA3Charge1Tension,
		PA3Charge2Tension,
		PA4Charge0Tension,
		PA4Charge1Tension,
		PA4Charge2Tension,
		PA8Loop,
		
		Max,
		
		None = -1
	}
	
	/// <summary>
	/// Twenty names; AttackBreak is 18 and Spin last at 19.
	/// </summary>
	private static readonly string[]	TwinDaggerWeaponAnimationName	= {
		"Attack1",
		"Attack2",
		"Attack3",
		"PA1Start",
		"PA1Loop",
		"PA1End",
		"PA2",
		"PA3End",
		"PA3Miss",
		"PA3Start",
		"PA3Success",
		"PA4",
		"PA5",
		"PA6",
		"PA7End",
		"PA7Loop",
		"PA7Start",
		"PA8",
		"AttackBreak",
		"Spin",
	};
	
	/// <summary>
	/// PA3Miss is 8 and PA3Success 10, with PA3Start at 9 between them.
	/// </summary>
	public enum TwinDaggerWeaponAnimationID
	{
		Min = 0,
		
		Attack1 = Min,
		Attack2,
		Attack3,
		PA1Start,
		PA1Loop,
		PA1End,
		PA2,
		PA3End,
		PA3Miss,
		PA3Start,
		PA3Success,
		PA4,
		PA5,
		PA6,
		PA7End,
		PA7Loop,
		PA7Start,
		PA8,
		AttackBreak,
		Spin,
		
		Max,
		
		None = -1
	}
	
	/// <summary>
	/// Six names: the Rod and Wand lists without AttackBreak.
	/// </summary>
	private static readonly string[]	TalisWeaponAnimationName		= {
		"Attack1",
		"Attack2",
		"Attack3",
		"PAField",
		"PALoop",
		"PATarget",
	};
	
	/// <summary>
	/// Max is 6, so index 6, valid for Rod and Wand, throws here.
	/// </summary>
	public enum TalisWeaponAnimationID
	{
		Min = 0,
		
		Attack1 = Min,
		Attack2,
		Attack3,
		PAField,
		PALoop,
		PATarget,
		
		Max,
		
		None = -1
	}
	
	/// <summary>
	/// Twenty names with no AttackBreak; the three Jump names close the list at 17 to 19.
	/// </summary>
	private static readonly string[]		TwinMachineGunWeaponAnimationName	= {
		"Attack1",
		"Attack2",
		"Attack3",
		"PA1Charge1Attack",
		"PA1Charge1Loop",
		"PA1Charge2Attack",
		"PA1Charge2Loop",
		"PA2Shot",
		"PA2ShotEnd",
		"PA2ShotLoop",
		"PA3",
		"PA4",
		"PA5ShotLoop",
		"PA5ShotStart",
		"PA6",
		"PA7",
		"PA8",
		"JumpBack",
		"JumpLeft",
		"JumpRight",
	};
	
	/// <summary>
	/// PA1Charge1Attack through PA1Charge2Loop take 3 to 6.
	/// </summary>
	public enum TwinMachineGunWeaponAnimationID
	{
		Min = 0,
		
		Attack1 = Min,
		Attack2,
		Attack3,
		PA1Charge1Attack,
		PA1Charge1Loop,
		PA1Charge2Attack,
		PA1Charge2Loop,
		PA2Shot,
		PA2ShotEnd,
		PA2ShotLoop,
		PA3,
		PA4,
		PA5ShotLoop,
		PA5ShotStart,
		PA6,
		PA7,
		PA8,
		JumpBack,
		JumpLeft,
		JumpRight,
		
		Max,
		None = -1
	}
	
	/// <summary>
	/// Seven names matching the Rod table entry for entry.
	/// </summary>
	private static readonly string[]	WandWeaponAnimationName			= {
		"Attack1",
		"Attack2",
		"Attack3",
		"PAField",
		"PALoop",
		"PATarget",
		"AttackBreak",
	};
	
	/// <summary>
	/// AttackBreak is 6; Max is 7.
	/// </summary>
	public enum WandWeaponAnimationID
	{
		Min = 0,
		
		Attack1 = Min,
		Attack2,
		Attack3,
		PAField,
		PALoop,
		PATarget,
		AttackBreak,
		
		Max,
		None = -1
	}
	
	/// <summary>
	/// Twenty names; PA2, PA4 and PA6 have only Success entries, while PA1, PA3 and PA5 also have
	/// Miss.
	/// </summary>
	private static readonly string[]	WiredLanceWeaponAnimationName	= {
		"Attack1",
		"Attack2",
		"Attack3",
		"PA1Miss",
		"PA1Success",
		"PA2Success",
		"PA3Miss",
		"PA3Success",
		"PA4Success",
		"PA5End",
		"PA5Miss",
		"PA5Success",
		"PA6Success",
		"PA7",
		"PA8",
		"GuardEnd",
		"GuardImpact",
		"GuardJust",
		"GuardLoop",
		"AttackBreak",
	};
	
	/// <summary>
	/// GuardJust is 17; AttackBreak closes the list at 19.
	/// </summary>
	public enum WiredLanceWeaponAnimationID
	{
		Min = 0,
		
		Attack1 = Min,
		Attack2,
		Attack3,
		PA1Miss,
		PA1Success,
		PA2Success,
		PA3Miss,
		PA3Success,
		PA4Success,
		PA5End,
		PA5Miss,
		PA5Success,
		PA6Success,
		PA7,
		PA8,
		GuardEnd,
		GuardImpact,
		GuardJust,
		GuardLoop,
		AttackBreak,
		
		Max,
		None = -1
	}
	
	/// <summary>
	/// Thirty-three names starting with four Guard entries, so Attack1N is at 4 rather than 0 as in
	/// most weapon tables.
	/// </summary>
	private static readonly string[]	KatanaWeaponAnimationName		= {
		"GuardLoop",
		"GuardEnd",
		"GuardImpact",
		"GuardJuStart",
		"Attack1N",
		"Attack2N",
		"Attack3N",
		"AttackStep",
		"AttackBreakN",
		"PA3NChargeLoop",
		"PA4NChargeLoop",
		"PA7NStart",
		"PA7NChargeLoop",
		"PA1N",
		"PA2NStart",
		"PA2NLoop",
		"PA2NEnd",
		"PA3N",
		"PA4NAttackEnd",
		"PA5N",
		"PA6NStart",
		"PA6NRunLoop",
		"PA6NAttackEnd",
		"PA7NAttack",
		"PA8NChargeLoop",
		"PA8NStep",
		"PA8NAttack",
		"PA8NAttackTate",
		"PA8NAttackYoko",
		"PA8NAttackKime",
		"PA9N",
		"ActionSkillStart",
		"ActionSkillEnd",
	};
	
	/// <summary>
	/// GuardLoop takes Min's 0; PA9N is 30, ActionSkillEnd 32 and Max 33.
	/// </summary>
	public enum KatanaWeaponAnimationID
	{
		Min = 0,
		
		GuardLoop = Min,
		GuardEnd,
		GuardImpact,
		GuardJuStart,
		Attack1N,
		Attack2N,
		Attack3N,
		AttackStep,
		AttackBreakN,
		PA3NChargeLoop,
		PA4NChargeLoop,
		PA7NStart,
		PA7NChargeLoop,
		PA1N,
		PA2NStart,
		PA2NLoop,
		PA2NEnd,
		PA3N,
		PA4NAttackEnd,
		PA5N,
		PA6NStart,
		PA6NRunLoop,
		PA6NAttackEnd,
		PA7NAttack,
		PA8NChargeLoop,
		PA8NStep,
		PA8NAttack,
		PA8NAttackTate,
		PA8NAttackYoko,
		PA8NAttackKime,
		PA9N,
		ActionSkillStart,
		ActionSkillEnd,
		
		Max,
		None = -1
	}
	
	/// <summary>
	/// Twenty-three names; PA1NChargeLoop sits at 9, after the PA3N entries, not beside PA1NStart
	/// at 4.
	/// </summary>
	private static readonly string[]	BulletBowWeaponAnimationName	= {
		"AttackNStart",
		"AttackNAimLoop",
		"AttackNShot",
		"AttackStep",
		"PA1NStart",
		"PA1NAttack",
		"PA3NStart",
		"PA3NChargeLoop",
		"PA3NAttack",
		"PA1NChargeLoop",
		"PA5NStart",
		"PA5NAimLoop",
		"PA5NShot",
		"PA5NAttackLoop",
		"PA5NAttackEnd",
		"PA5NHitPoseLoop",
		"PA5NHitEnd",
		"PA6N",
		"PA7N",
		"PA8NStart",
		"PA8NChargeLoop",
		"PA8NShot",
		"PA8NShot2",
	};
	
	/// <summary>
	/// PA8NShot2 is the last member at 22; Max is 23.
	/// </summary>
	public enum BulletBowWeaponAnimationID
	{
		Min = 0,
		
		AttackNStart = Min,
		AttackNAimLoop,
		AttackNShot,
		AttackStep,
		PA1NStart,
		PA1NAttack,
		PA3NStart,
		PA3NChargeLoop,
		PA3NAttack,
		PA1NChargeLoop,
		PA5NStart,
		PA5NAimLoop,
		PA5NShot,
		PA5NAttackLoop,
		PA5NAttackEnd,
		PA5NHitPoseLoop,
		PA5NHitEnd,
		PA6N,
		PA7N,
		PA8NStart,
		PA8NChargeLoop,
		PA8NShot,
		PA8NShot2,
		
		Max,
		None = -1
	}
	
	/// <summary>
	/// Twelve names; the four PA2N entries take 8 to 11, after PAField, PALoop and PATarget at 5 to
	/// 7.
	/// </summary>
	private static readonly string[]	JetBootsWeaponAnimationName		= {
		"Attack1",
		"Attack2",
		"Attack3",
		"AttackBreak",
		"ShiftAction",
		"PAField",
		"PALoop",
		"PATarget",
		"PA2NEndSuccess",
		"PA2NLoop",
		"PA2NShiftAttack",
		"PA2NStart",
	};
	
	/// <summary>
	/// ShiftAction is 4; Max is 12.
	/// </summary>
	public enum JetBootsWeaponAnimationID
	{
		Min = 0,
		
		Attack1 = Min,
		Attack2,
		Attack3,
		AttackBreak,
		ShiftAction,
		PAField,
		PALoop,
		PATarget,
		PA2NEndSuccess,
		PA2NLoop,
		PA2NShiftAttack,
		PA2NStart,
		
		Max,
		None = -1
	}
	
	/// <summary>
	/// Six names, as few as the Talis table; PA4NSymbolAttack is last at 5.
	/// </summary>
	private static readonly string[]	DualBladeWeaponAnimationName	= {
		"Attack1",	
		"Attack2",	
		"Attack3",	
		"AttackBreak",	
		"ShiftShot",	
		"PA4NSymbolAttack",	
	};
	
	/// <summary>
	/// Max is 6, so any index from 6 up throws.
	/// </summary>
	public enum DualBladeWeaponAnimationID
	{
		Min = 0,
		
		Attack1 = Min,	
		Attack2,
		Attack3,
		AttackBreak,
		ShiftShot,
		PA4NSymbolAttack,	
		
		Max,
		None = -1
	}
}
