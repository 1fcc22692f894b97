/*
 * Holds item type ids as ushort values in several independent groups: weapons, costumes, stack
 * items, add-ons, parts, disks, weapon camouflage, the group ending in ChipTypeMax, ES billing and
 * scratch rewards. Most groups restart at 1, so a number alone does not tell which group it
 * belongs to.
 */
namespace Definition.Item
{
	public enum TypeID : ushort
	{
		/// <summary>
		/// Weapons run from 1 to 17 in declaration order.
		/// </summary>
		WeaponSword = 1,
		WeaponWiredLance,
		WeaponPartizan,
		WeaponTwinDagger,
		WeaponDoubleSaber,
		WeaponKnuckle,
		WeaponGunSlash,
		WeaponAssaultRifle,
		WeaponLauncher,
		WeaponTwinMachineGun,
		WeaponRod,
		WeaponTalis,
		WeaponWand,
		WeaponKatana,
		WeaponBulletBow,
		WeaponJetBoots,
		WeaponDualBlade,
		/// <summary>
		/// Costumes restart at 1, so Costume1 equals WeaponSword as a number.
		/// </summary>
		Costume1 = 1,
		Costume2,
		StackRecovery = 1,
		StackBoost,
		StackOrder,
		/// <summary>
		/// The explicit 5 leaves no stack type with value 4.
		/// </summary>
		StackRoomGoods = 5,
		StackReformGoods,
		StackTool,
		StackAccessoryTicket,
		StackMagPB,
		StackMagAA,
		StackMagTA,
		StackMagHT,
		StackMagCL,
		StackMagFD,
		StackHairTicket,
		StackHeadTicket,
		StackStickerTicket,
		StackVoiceTicket,
		StackMusicDisk,
		StackTicket,
		StackPass,
		/// <summary>
		/// The explicit 23 skips 22, which follows StackPass at 21.
		/// </summary>
		StackLobbyAction = 23,
		StackAddMagSupport,
		StackMakeTicket,
		/// <summary>
		/// The explicit 26 is the same value that counting on from StackMakeTicket at 25 gives.
		/// </summary>
		StackEyeTicket = 26,
		StackEyebrowTicket,
		StackEyelashesTicket,
		StackBodyPaintTicket,
		StackLuckyBag,
		StackEnemyTrigger,
		AddonRear = 1,
		AddonArm,
		AddonLeg,
		AddonSub,
		PartsBody1 = 1,
		PartsBody2,
		PartsArm1,
		PartsArm2,
		PartsLeg1,
		PartsLeg2,
		DiskPA = 1,
		DiskTechnic,
		DiskCustom,
		/// <summary>
		/// Camouflage ids mirror the weapon group one for one, from 1 to 17.
		/// </summary>
		WeaponCamouflageSword = 1,
		WeaponCamouflageWiredLance,
		WeaponCamouflagePartizan,
		WeaponCamouflageTwinDagger,
		WeaponCamouflageDoubleSaber,
		WeaponCamouflageKnuckle,
		WeaponCamouflageGunSlash,
		WeaponCamouflageAssaultRifle,
		WeaponCamouflageLauncher,
		WeaponCamouflageTwinMachineGun,
		WeaponCamouflageRod,
		WeaponCamouflageTalis,
		WeaponCamouflageWand,
		WeaponCamouflageKatana,
		WeaponCamouflageBulletBow,
		WeaponCamouflageJetBoots,
		WeaponCamouflageDualBlade,
		SpecialArks = 1,
		Darker,
		Native,
		Dragon,
		Mecha,
		Dimensions,
		Extra,
		Item,
		StrengthMaterial,
		LiquidationMaterial,
		EvolutionMaterial,
		Legend,
		/// <summary>
		/// ChipTypeMax is 13, one past Legend at 12.
		/// </summary>
		ChipTypeMax,
		ESBillingDriveRecover = 1,
		ESBillingAddChipPack,
		ESBillingScapeDoll,
		ESBillingACScratchES,
		ESBillingContinueACScratchES,
		ESBillingFUNGachan,
		ESBillingACScratch200,
		ESBillingACScratch500,
		ESBillingBonusPoint,
		ESBillingKingRappyMedal,
		ESBillingQueenRappyMedal,
		ESBillingOperationScore,
		ESBillingOPRecoveryPoint,
		ESBillingDriveRecoverPoint,
		ESBillingScapeDollEs,
		ESBillingOPRecovery,
		/// <summary>
		/// RappyCoin jumps to 99, far past ESBillingOPRecovery at 16.
		/// </summary>
		ESBillingRappyCoin = 99,
		/// <summary>
		/// Reward kinds of a scratch draw (ScratchGiftMessage), a group of their own from 1.
		/// </summary>
		ITEM = 1,
		RADIO,
		SET_STAMINA,
		SET_SAND,
		SET_SAND_AND_STAMINA,
		/// <summary>
		/// None is 0, below the first value of every group.
		/// </summary>
		None = 0
	}
}
