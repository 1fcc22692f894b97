/*
 * Declares the ID spaces for player effects and the lookup shapes that link them. An EffectID
 * names one effect, and an EffectAssignInfo lists its parts as EffectAssignIDs under one
 * EffectCategory. Each EffectAssignID maps to an EffectResourceAssignInfo that gives a path
 * category and a prefab name. Three further dictionaries key Definition's skill and chip IDs to
 * EffectIDs. Both ID enums are laid out as groups with a _Min and a _Max, so an ID's group can be
 * found by comparing it with those bounds.
 */
using System;
using System.Collections.Generic;

public class EffectResourceAssignTable
{
	/// <summary>
	/// Each group's _Max is one past its last member and equals the next group's _Min, so a group
	/// is the half-open range [Min, Max). Sword_PhotonArts_Max is 1, and so is
	/// WiredLance_PhotonArts_Min. Names that share a value cannot both be cases of one switch.
	/// </summary>
	public enum EffectAssignID
	{
		Min = 0,
		PhotonArts_Min = 0,
		Sword_PhotonArts_Min = 0,
		Sword_PhotonArts_Max,
		WiredLance_PhotonArts_Min = 1,
		WiredLance_PhotonArts_Max,
		Partizan_PhotonArts_Min = 2,
		Partizan_PhotonArts_Max,
		TwinDagger_PhotonArts_Min = 3,
		TwinDagger_PhotonArts_Max,
		DoubleSaber_PhotonArts_Min = 4,
		DoubleSaber_PhotonArts_Max,
		Knuckle_PhotonArts_Min = 5,
		Knuckle_PhotonArts_Max,
		GunSlash_PhotonArts_Min = 6,
		GunSlash_PhotonArts_Max,
		AssaultRifle_PhotonArts_Min = 7,
		AssaultRifle_PhotonArts_Max,
		Launcher_PhotonArts_Min = 8,
		Launcher_PhotonArts_Max,
		TwinMachineGun_PhotonArts_Min = 9,
		TwinMachineGun_PhotonArts_Max,
		Rod_PhotonArts_Min = 10,
		Rod_PhotonArts_Max,
		Talis_PhotonArts_Min = 11,
		Talis_PhotonArts_Max,
		Wand_PhotonArts_Min = 12,
		Wand_PhotonArts_Max,
		Katana_PhotonArts_Min = 13,
		Katana_PhotonArts_Max,
		BulletBow_PhotonArts_Min = 14,
		BulletBow_PhotonArts_Max,
		JetBoots_PhotonArts_Min = 15,
		/// <summary>
		/// Counted on from 15: Start1 is 16 and SuccessRollingSobat is 22. That makes
		/// JetBoots_PhotonArts_Max 23, the value given to DualBlade_PhotonArts_Min.
		/// </summary>
		JetBoots_PA02_Start1,
		JetBoots_PA02_Start2,
		JetBoots_PA02_Spark,
		JetBoots_PA02_Move,
		JetBoots_PA02_Shockwave,
		JetBoots_PA02_SuccessKick,
		JetBoots_PA02_SuccessRollingSobat,
		JetBoots_PhotonArts_Max,
		DualBlade_PhotonArts_Min = 23,
		DualBlade_PA04_Bullet,
		DualBlade_PA04_Hit,
		DualBlade_PA04_Start,
		DualBlade_PA04_Slash,
		DualBlade_PhotonArts_Max,

		Technic_Min = 10000,
		Fire_Technic_Min = 10000,
		/// <summary>
		/// Shifta_ch1 is 10001 and Foie_hit is 10004, so Fire_Technic_Max lands on 10005, which
		/// Ice_Technic_Min repeats explicitly.
		/// </summary>
		Shifta_ch1,
		Foie_start,
		Foie_bullet,
		Foie_hit,
		Fire_Technic_Max,
		Ice_Technic_Min = 10005,
		Ice_Technic_Max = 10006,
		Thunder_Technic_Min = 10006,
		Thunder_Technic_Max = 10007,
		Wind_Technic_Min = 10007,
		Wind_Technic_Max = 10008,
		Light_Technic_Min = 10008,
		Light_Technic_Max = 10009,
		Dark_Technic_Min= 10009,
		Megid_start = 10010,
		Megid_bullet,
		Megid_hit,
		Megid_hit_floor_light,
		Dark_Technic_Max = 10014,
		
		Action_Min = 20000,
		MirageStep = 20000,
		
		ChipEffect_Min = 30000,
		SpecialArcsSign = 30000,
		
		WeaponEffect_Min = 40000,
		JetBootsVernierEffectBlue = 40000,
		JetBootsVernierEffectCyan,
		JetBootsVernierEffectOrange,
		JetBootsVernierEffectPink,
		JetBootsVernierEffectPurple,
		JetBootsVernierEffectRed,
		JetBootsVernierEffectYellow,

		None = -1
	}
	
	/// <summary>
	/// Unlike EffectAssignID, each group's _Min here sits 10000 above the previous group's _Max (3
	/// then 10003, 10007 then 20007). Members lie strictly between their group's _Min and _Max.
	/// </summary>
	public enum EffectID
	{
		PhontArts_Min = 0,
		JetBoots_PA02 = 1,
		DualBlade_PA04 = 2,
		PhontArts_Max = 3,
		
		Technic_Min = 10003,
		Technic_Fire_Shifta = 10004,
		Technic_Fire_Foie = 10005,
		Technic_Dark_Megid = 10006,
		Technic_Max = 10007,
		
		BasicAction_Min = 20007,
		MirageStep = 20008,
		BasicAction_Max = 20009,
		
		
		SpecialAction_Min = 30009,
		SpecialAction_Max = 30010,
		
		ChipEffect_Min = 40010,
		SpecialArcsChip = 40011,
		ChipEffect_Max = 40012,
		
		WeaponEffect_Min = 50012,
		JetBootsVernierBlue = 50013,
		JetBootsVernierCyan = 50014,
		JetBootsVernierOrange = 50015,
		JetBootsVernierPink = 50016,
		JetBootsVernierPurple = 50017,
		JetBootsVernierRed = 50018,
		JetBootsVernierYellow = 50019,
		WeaponEffect_Max = 50020,
		
		None = -1
	}
	
	public enum EffectCategory
	{
		Min = 0,
		PhotonArts = 0,
		Technic = 1,
		Action = 2,
		Chip = 3,
		Weapon = 4,
		Max = 5,
		None = -1
	}

	#region Path
	private const string ParticleEffectManagerPlayerResouceBasePath = "Plugin/DesignersEffect/Player";

	/// <summary>
	/// Numbered from 0: PA_Sword to PA_DualBlade are 0 to 16 and Tec_Fire to Tec_Dark are 17 to 22.
	/// Action_Basic is 23, Action_Special 24, Chip 25 and Weapon_JetBoots 26.
	/// </summary>
	public enum EffectCategoryPathID
	{
		PA_Sword,
		PA_WiredLance,
		PA_Partizan,
		PA_TwinDagger,
		PA_DoubleSaber,
		PA_Knuckle,
		PA_GunSlash,
		PA_AssaultRifle,
		PA_Launcher,
		PA_TwinMachineGun,
		PA_Rod,
		PA_Talis,
		PA_Wand,
		PA_Katana,
		PA_BulletBow,
		PA_JetBoots,
		PA_DualBlade,
		
		Tec_Fire,
		Tec_Ice,
		Tec_Thunder,
		Tec_Wind,
		Tec_Light,
		Tec_Dark,
		
		Action_Basic,
		
		Action_Special,
		
		Chip,

		Weapon_JetBoots,
		
		None = -1
		
	}
	
	private static Dictionary<EffectID, EffectAssignInfo> EffectIDAssignDict;
	private static Dictionary<EffectAssignID, EffectResourceAssignInfo> EffectResourceAssignDict;
	
	
	/// <summary>
	/// PA and technic skills share the SpAttackID key type but have separate dictionaries, so one
	/// ID can map to a different effect in each.
	/// </summary>
	private static Dictionary<Definition.SpAttackID, EffectID> PASpAttackIDAssignDict;
	private static Dictionary<Definition.FunctionID, EffectID> ChipFunctionIDAssignDict;
	private static Dictionary<Definition.SpAttackID, EffectID> TecSpAttackIDAssignDict;
	
	public class EffectAssignInfo
	{
		public EffectID eEffectID;
		public EffectCategory eEeffectCategory;
		public List<EffectAssignID> EffectAssginIDList;
		
		/// <summary>
		/// The private parameterless constructor forces callers to use the two-argument one. That
		/// constructor does not set eEffectID, so it stays at 0 (PhontArts_Min) until assigned.
		/// </summary>
		private EffectAssignInfo(){}
		
		public EffectAssignInfo( EffectCategory _eEeffectCategory,
								List<EffectAssignID> _EffectAssginIDList )
		{
			this.eEeffectCategory = _eEeffectCategory;
			this.EffectAssginIDList = _EffectAssginIDList;
		}
	}
	
	private class EffectResourceAssignInfo
	{
		public EffectCategoryPathID effectCategoryPathID;
		public string prefabName;
		
		private EffectResourceAssignInfo(){}
		
		public EffectResourceAssignInfo(  EffectCategoryPathID _effectCategoryPathID, string _prefabName )
		{
			this.effectCategoryPathID = _effectCategoryPathID;
			this.prefabName = _prefabName;
		}
	}
	
	
	private static string[] EffectCategoryPathArray = null;

	
	#endregion Path
}
