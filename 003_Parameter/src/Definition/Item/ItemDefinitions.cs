namespace Definition.Item
{
	/// <summary>
	/// チップスロット
	/// </summary>
	public enum ChipSlot
	{
		/// <summary>
		/// Slot1 to Slot5 are 0 to 4; PlayerMax (5) is the player slot count and is also the friend
		/// slot, so Max is 6.
		/// </summary>
		Min    = 0,

		Slot1  = Min,
		Slot2,
		Slot3,
		Slot4,
		Slot5,
		PlayerMax,  //プレイヤースロット最大値

		SlotFriend = PlayerMax,
		Max,
		None = -1,
	}

	public enum ElementResistType
	{
		/// <summary>
		/// Light is 9 and Dark is 8, the other way round from their order here, and 7 is Wind; do
		/// not reorder by value.
		/// </summary>
		None, //!< 無し
		Strike, //!< 打撃.
		FireArm, //!< 射撃.
		Technic, //!< 法撃.
		Fire, //!< 炎属性.
		Ice, //!< 氷属性.
		Thunder, //!< 雷属性
		Wind, //!< 風属性.
		Light = 9, //!< 光属性.
		Dark = 8, //!< 闇属性.
		All = 10, //!< 全耐性.
	}

	public enum ElementType
	{
		/// <summary>
		/// None is 0, so an element left unset has no effect type.
		/// </summary>
		None, //!< 無し
		Booster, //!< ブースター.
		Abnormal, //!< 状態異常変更.
		Resist, //!< 耐性.
		Special, //!< 特殊.
		UserSkill, //!< ユーザースキル.
	}

	/// <summary>
	/// ItemTable.ItemID 1～13.
	/// </summary>
	public enum ItemID
	{
		/// <summary>
		/// These are zero-based indexes, while the table ItemID runs from 1 to 13, so the two must
		/// be mapped and not mixed.
		/// </summary>
		Min = 0,

		// 武器.
		Weapon = Min,

		// 防具.
		Costume,

		// 消耗品.
		StackRecovery,
		StackBoost,
		StackTool,
		StackToolMobile,
		StackMagPB,
		StackMagAA,
		StackMagTA,
		StackMagHT,
		StackMagCL,
		StackMagFD,
		StackTicket,
		StackPass,
		StackAddMagSupport,
		StackRoomGoods,
		StackOther,

		// アドオンパーツ.
		Addon,
		
		// 部品.
		Parts,

		// ディスク.
		Disc,

		//武器迷彩
		WeaponCamouflage,
		
		// チップ.
		Chip,

		// 生成アイテム
		CraftItem,

		Max,
		None = -1
	}

	public enum KindID : ushort
	{
		/// <summary>
		/// Values set by hand with gaps (4 and 8 are unused); stored as a ushort.
		/// </summary>
		Weapon = 1,

		Costume = 2,

		Stack = 3,

		Addon = 5,

		Parts = 6,

		CraftItem = 7,

		Disc = 9,

		WeaponCamouflage = 10,

		/// <summary>
		/// Chip, Charges and Meseta sit far from the others at 51, 60 and 254.
		/// </summary>
		Chip = 51,
		
		Charges = 60,

		Meseta = 254,
	}

	/// <summary>
	/// 並び替えタイプ.
	/// </summary>
	public enum SortType
	{
		/// <summary>
		/// GainOrder is 0 and is the default sort; None is -1.
		/// </summary>
		Min = 0,
		GainOrder = Min,
		Favorite,
		Strike,
		FireArm,
		Technic,
		AttributeValue,
		Attribute,
		Category,
		HP,
		CP,
		IsEquip,
		MainAttack,
		StrikeDefense,
		FireArmDefense,
		TechnicDefense,
		Standard,
		Rarity,
		ChipID,
		Cost,
		Level,
		Max,
		None = -1,

		// The chip kinds the chip window files each chip under (ChipWindow).
		Normal = Max + 1,
		Special,
		Conversation,
		Link,
		Maya,
	}

	public enum SubID : ushort
	{
		/// <summary>
		/// Stored as a ushort; values 11 to 13 are skipped, so DiskPAKatana is 14 and the three
		/// after it are 15 to 17.
		/// </summary>
		None = 0,			//!< 無し.
		DiskPASword,			//!< ディスク[ソード].
		DiskPAWiredLance,		//!< ディスク[ワイヤードランス].
		DiskPAPartizan,		//!< ディスク[パルチザン].
		DiskPATwinDagger,		//!< ディスク[ツインダガー].
		DiskPADoubleSaber,		//!< ディスク[ダブルセイバー].
		DiskPAKnuckle,		//!< ディスク[ナックル].
		DiskPAGunSlash,		//!< ディスク[ガンスラッシュ].
		DiskPAAssaultRifle,	//!< ディスク[アサルトライフル].
		DiskPALauncher,		//!< ディスク[ランチャー].
		DiskPATwinMachineGun,	//!< ディスク[ツインマシンガン].		
		DiskPAKatana = 14,		//!< ディスク[刀].	
		DiskPACompoundBow,		//!<	ディスク[コンパウンド].		
		DiskPAJetBoots,			//!< ディスク[ジェットブーツ]
		DiskPADualBlade,		//!< ディスク[デュアルブレード]

		

		/// <summary>
		/// The technic subtypes start again at 1, so DiskTechnicFire has the same value as
		/// DiskPASword and the item kind must tell them apart.
		/// </summary>
		DiskTechnicFire	= 1,					//!< ディスク[フォイエ系~].
		DiskTechnicIce	= 2,					//!< ディスク[バータ系~].
		/// <summary>
		/// These continue from 2, so DiskTechnicMultiple is 7, the same value as DiskPAGunSlash.
		/// </summary>
		DiskTechnicThunder, 	//!< ディスク[ゾンデ系~].
		DiskTechnicWind, 		//!< ディスク[ザン系~].
		DiskTechnicLight,		//!< ディスク[グランツ系~].
		DiskTechnicDark,		//!< ディスク[メギド系~].
		DiskTechnicMultiple,	//!< ディスク[テク複合].
	}
}
