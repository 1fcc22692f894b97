/*
 * Declares the numeric identifiers shared for areas, classes, battle results, buffs, icons, drops,
 * effect functions and timings, races, ships, special attacks and weapons, all in namespace
 * Definition. Most enums set Min = 0 on their first member, count up by one and place Max one past
 * the last ordinary member, and many add None = -1 below that range, so a loop from Min to below
 * Max visits each ordinary member once. FunctionID, SpAttackID and TutorialKey instead use
 * explicit gaps or repeated values, so their Max, where present, is not a member count. Several
 * enums list the same things at different values, so casting one to another by number changes
 * meaning unless the offsets traced at their members hold.
 */
namespace Definition
{
	/// <summary>
	/// 仕様範囲(エリア系属性).
	/// </summary>
	public enum AbilityEffectID
	{
		Min = 0,
		/// <summary>
		/// Dummy shares 0 with Min, so Target is 1, Field 2 and Max 3.
		/// </summary>
		Dummy = Min,
		Target,
		Field,
		Max,
	}

	/// <summary>
	/// 開放条件.
	/// </summary>
	public enum AreaAttributeOpenPattern : byte
	{
		/// <summary>
		/// The byte base keeps values in 0 to 255; the three members take 0, 1 and 2.
		/// </summary>
		NoOpen = 0,
		OpenAlways,
		OpenByQuestPlayed,
	}

	/// <summary>
	/// エリアカテゴリID.
	/// </summary>
	public enum AreaCategory
	{
		Min = 0,
		Arks = Min,
		Maint = 1,
		Emergency = 2,
		Daily = 3,
		ClassLimitation = 4,
		/// <summary>
		/// Max is fixed at 5, one past ClassLimitation, so Min to below Max covers all five
		/// categories.
		/// </summary>
		Max = 5,
		None = -1
	}

	public enum AreaStatus
	{
		/// <summary>
		/// Each value matches SummaryStatus member for member: None 0, New 1, NotClear 2, Cleared
		/// 3, Max 4.
		/// </summary>
		Min = 0,
		None = Min,
		New,
		NotClear,
		Cleared,
		Max
	};

	/// <summary>
	///クラス系属性
	/// </summary>
	public enum ArksClass
	{
		Min = 0,
		Hunter = Min,
		Ranger,
		Force,
		Fighter,
		Gunner,
		Techter,
		Braver,
		Bouncer,
		/// <summary>
		/// Max is 8, counting Hunter 0 through Bouncer 7.
		/// </summary>
		Max,
		/// <summary>
		/// A member written right after this one without a value would take 0 and equal Hunter;
		/// Bravery's explicit Max + 1 = 9 avoids that, so Stamina through Special run 10 to 14.
		/// </summary>
		None = -1,
		/// <summary>
		/// The names ConstPalette's asset-bundle table is keyed by; placed after Max so they are
		/// never a class index.
		/// </summary>
		Bravery = Max + 1,
		Stamina,
		Mobility,
		Technique,
		Luck,
		Special,
	}

	/// <summary>
	/// バトル終了ID.
	/// </summary>
	public enum BattleEndID
	{
		Victory = 0,	//!< 撃破リザルト.
		VictoryRaid = 1,	//!< レイド撃破リザルト.

		TimeupFightOff = 2,	//!< 戦闘不能によるタイムアップリザルト.
		TimeupEscape = 3,	//!< 脱出タイムアップリザルト.
		TimeupTutorial = 4,	//!< チュートリアルタイムアップリザルト.

		Retire = 5,	//!< バトル中断.

		Illegal = 6,	//!< 不正終了による遷移.

		None = -1,	//!< 未定.
	}

	/// <summary>
	/// バフ効果ID
	/// </summary>
	public enum BuffID 
	{
		Min = 0,
		None = Min,
		PowerUP,
		DefenseUP,
		CPRecoveryUP,
		FriendPowerUP,
		Max,
	}
	
	public enum CommonIconID
	{
		Min = 0,
		Costume = Min,
		PartsBody,
		PartsArm,
		PartsLeg,
		/// <summary>
		/// WeaponSword is 4, WeaponType.Sword plus 4; that offset holds through WeaponBulletBow, 18
		/// = 14 + 4, and no further.
		/// </summary>
		WeaponSword,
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
		/// <summary>
		/// WeaponHand, 19, has no WeaponType counterpart, and WeaponJetBoots and WeaponDualBlade
		/// follow the add-on icons at 24 and 25, against WeaponType's 15 and 16.
		/// </summary>
		WeaponHand,
		AddonRear,
		AddonArm,
		AddonLeg,
		AddonSub,
		WeaponJetBoots,
		WeaponDualBlade,
		/// <summary>
		/// Max is 26, the count of icons from Costume 0 to WeaponDualBlade 25.
		/// </summary>
		Max,
		None = -1,
	}
	
	/// <summary>
	/// ドロップ報酬アイコンID.
	/// </summary>
	public enum DropIconID
	{
		Min = 0,
		Meseta = Min,
		Chip,
		ItemGreen,
		ItemRed,
		ChipRare,
		SwordNormal,
		SwordRare,
		SwordSuper,
		AddonBodyNormal,
		AddonBodyRare,
		AddonBodySuper,
		Max,
		None = -1
	}

	/// <summary>
	/// 状態異常の終了タイミング
	/// </summary>
	public enum EndTimingID
	{
		Min = 0,
		Dummy = Min,

		Instancy,
		TimeProgress,
		Damage,
		Move,
		CpEmpty,
		
		/// <summary>
		/// Max is 6, one past CpEmpty; Instancy starts at 1 after Dummy.
		/// </summary>
		Max,
	}
	
	/// <summary>
	/// 種族一覧.
	/// </summary>
	public enum EnemyRace
	{
		Min = 0,
		/// <summary>
		/// Darker 0 through SpecialArks 5; FunctionParamTypeID and PutTimingID list these races in
		/// other orders, traced at their members.
		/// </summary>
		Darker = Min,
		Native,
		Dragon,
		Mecha,
		Dimensions,
		SpecialArks,
		Max,
		None = -1,
	}

	public enum FunctionID
	{
		Min = 0,
		Dummy = Min,
		ParamUp,
		TimeParamUp,
		CompensationStrength,
		DesperateStrength,
		ElementStrength,
		ElementTwice,
		ElementUp,
		CureHP,
		CureCP,
		CureAbnormal,
		AutoCureHP,
		CutCP,
		DamageBom,
		ElementDamageBom,
		AbnormalDamageBom,
		RepeatAbnormalDamageBom,
		Weakening,
		DamageUp,
		AbnormalWeapon,
		ElementAndAbnormalWeapon,
		AbsorbsWeapon,
		CriticalUp,
		AddDamage,
		StaggeringUp,
		DamageCut,
		DamageReflection,
		SuperDefense,
		Fatality,
		Haicht,
		RaceEffective,
		ParamUpAndElementDamageBom,
		ParamUpAndAbsorbsWeapon,
		ReductHpAndElementDamageBom,
		ParamUpAndElementStrength,
		ElementStrengthAndMotionUp,
		ParamUpAndMotionUp,
		TimeExtension,
		ParamUpAffectedRemainHP,
		DamageParamUp,
		AbnormalWeaponAndRaceEffective,
		ElementNumberOfSheetsParamUp,
		ParamUpAndDownInvalidity,
		CPRemainderParamUp,
		AbnormalEffective,
		AddDamageAndAbnormal,
		ElementDamageBomAndDamageParamUp,
		CureHPAndCureCP,
		AutoCureHPAndStrengthening,
		DamageCutAndStrengthening,

		/// <summary>
		/// Values jump from DamageCutAndStrengthening's 49 to 97, so 50 to 96 belong to no member.
		/// </summary>
		SpecialAction = 97,
		PhotonArts = 98,
		Technic = 99,

		/// <summary>
		/// Max is 100, one past Technic, and is not a member count: the enum has 53 distinct
		/// values.
		/// </summary>
		Max 
	}
		
	/// <summary>
	/// 機能ターゲット一覧.
	/// </summary>
	public enum FunctionParamTypeID
	{
		Min = 0,
		Dummy = Min,
		/// <summary>
		/// Fire 1 through Dark 6 equal MagicAttribute's Fire 0 through Dark 5 plus one.
		/// </summary>
		Fire,
		Ice,
		Thunder,
		Wind,
		Light,
		Dark,
		HP,
		CP,
		Attack,
		AttackStrike,
		AttackFireArm,
		AttackTech,
		Defence,
		DefenceStrike,
		DefenceFireArm,
		DefenceTech,
		Burn,
		Freeze,
		Shock,
		Mirage,
		Panic,
		Poison,
		Stan,
		Bind,
		Injury,
		Haicht,
		/// <summary>
		/// SpecialArks is 27 here but 5 in EnemyRace, while Darker 28 through Dimensions 32 are
		/// EnemyRace plus 28.
		/// </summary>
		SpecialArks,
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
		AttackAndDefence,
		Abnormal,
		/// <summary>
		/// SwordPA 41 through DualBladePA 54 keep WeaponType's order but skip Rod, Talis and Wand,
		/// so the offset is 41 up to TwinMachineGunPA 50 and 38 from KatanaPA 51.
		/// </summary>
		SwordPA,
		WiredLancePA,
		PartizanPA,
		TwinDaggerPA,
		DoubleSaberPA,
		KnucklePA,
		GunSlashPA,
		AssaultRiflePA,	
		LauncherPA,
		TwinMachineGunPA,	
		KatanaPA,
		BulletBowPA,
		JetBootsPA,
		DualBladePA,
		/// <summary>
		/// FireTEC 55 through DarkTEC 60 equal MagicAttribute plus 55; Max is 61.
		/// </summary>
		FireTEC,	
		IceTEC,
		ThunderTEC,
		WindTEC,
		LightTEC,
		DarkTEC,

		Max
	};

	/// <summary>
	/// 性別一覧.
	/// </summary>
	public enum Gender
	{
		Min = 0,
		Male = Min,
		Female,
		Max,
		None = -1,
	}

	/// <summary>
	/// 回廊攻略イベント種別一覧
	/// </summary>
	public enum GridEvent
	{
		Min = 0,
		/// <summary>
		/// NoEvent shares 0 with Min; IncidentItemDrop is 8 and Max 9.
		/// </summary>
		NoEvent = Min,		//無し
		Container,			//宝箱
		HPRecover,			//回復
		Enemy,				//通常
		Social,				//雑魚
		Boss,				//ボス
		BossSide,			//ボス(サイド)
		IncidentBoss,		//特殊ターン開始済
		IncidentItemDrop,	//特殊ターン開始済

		Max,
		None = -1,
	}

	/// <summary>
	/// PSE種別一覧.
	/// </summary>
	public enum GridPSE
	{
		Min = 0,
		/// <summary>
		/// NoPSE through FriendPowerUP take the same 0 to 4 as BuffID's None through FriendPowerUP,
		/// so a cast between the two keeps each name; only GridPSE has None = -1.
		/// </summary>
		NoPSE = Min,
		PowerUP,
		DefenseUP,
		CPRecoveryUP,
		FriendPowerUP,
		Max,
		None = -1,
	}

	/// <summary>
	/// ハイスコアランク.
	/// </summary>
	public enum HighestResultRank
	{
		Min = 0,
		/// <summary>
		/// Values rise from RankC 0 to RankS 3; Max is 4.
		/// </summary>
		RankC = Min,
		RankB,
		RankA,
		RankS,
		Max,
		None = -1
	}

	/// <summary>
	/// 期間限定効果ID
	/// </summary>
	public enum LimitedEffectID 
	{
		Min = 0,
		Dummy = Min,
		DropItemTallyUp,
		DropRateUp,
		BattleLimitTimeBonus,
		AttackParamUp,
		OpreationPointUp,
		Max,
	}
	
	/// <summary>
	/// 魔法属性.
	/// </summary>
	public enum MagicAttribute
	{
		Min = 0,
		Fire = Min,
		Ice,
		Thunder,
		Wind,
		Light,
		Dark,
		Max,
		None = -1,
	}

	/// <summary>
	/// 特別ボーナス種別
	/// </summary>
	public enum PeriodBonusType : byte 
	{
		/// <summary>
		/// No Min, Max or None sentinel here: None is the ordinary value 0 and the byte values run
		/// to DriveValueReduct 6.
		/// </summary>
		None,
		ExpBoost,
		MesetaBoost,
		DropBoost,
		IncidentBossBoost,
		IncidentDropBoost,
		DriveValueReduct,
	}

	public enum PutTimingID
	{
		Min = 0,
		Dummy = Min,

		BattleStart,
		BattleStart_Pse,
		BattleStart_Cross,
		Hit,
		Hit_HP30,
		Hit_HPMax,
		Hit_Circumference,
		Hit_WeakPoint,
		Hit_JustAttack,
		Hit_Abnormal,
		Damage,
		Damage_HP,
		Damage_HPMax,
		Damage_Race,
		PhotonArts,
		Technic,
		Mag,
		QTE_Success,
		QTE_Failure,
		Down,
		Die,
		Die_HP,
		Defeat,
		BattleEnd,
		Active,
		
		/// <summary>
		/// The six race hits run 26 to 31 as Dragon, Darker, Native, Mecha, Dimensions,
		/// SpecialArks, so no single offset maps EnemyRace onto them.
		/// </summary>
		Hit_Dragon,
		Hit_Darker,
		Hit_Native,
		Hit_Mecha,
		Hit_Dimensions,
		Hit_SpecialArks,

		/// <summary>
		/// Avoid is 32 and NormalHit_JustAttack 33, putting Max at 34.
		/// </summary>
		Avoid,
		NormalHit_JustAttack,

		Max
	}
	
	/// <summary>
	/// 種族.
	/// </summary>
	public enum Race
	{
		Min = 0,
		Human = Min,
		Newman,
		Cast,
		Dewman,
		Max,
		None = -1,
	}

	/// <summary>
	/// 母艦.
	/// </summary>
	public enum Ship
	{
		Ship01_Feoh	= 0,	//!< フェオー.
		Ship02_Ur	= 1,	//!< ウーィル.
		Ship03_Thorn = 2,	//!< ソーン.
		Ship04_Ansur = 3,	//!< アンスル.
		Ship05_Raido = 4,	//!< ライド.
		Ship06_Cen	 = 5,	//!< ケン.
		Ship07_Gyfu	 = 6,	//!< ギューフ.
		Ship08_Wynn	 = 7,	//!< ウィン.
		Ship09_Haegl = 8,	//!< ヘイル.
		Ship10_Naudiz= 9,	//!< ナウディス.
		
		/// <summary>
		/// Max is 10, one past Ship10_Naudiz's 9.
		/// </summary>
		Max,				//!< データ限界値.
	}

	/// <summary>
	/// 特殊技一覧.
	/// </summary>
	public enum SpAttackID
	{
		Min = 0,
		Dummy = Min,
		PA_Sword1 = 1001,							//!< スラッシュアクセル
		/// <summary>
		/// Each Ex member adds 9 * 1000 * 1000 = 9,000,000 to its base, so PA_Sword1 1001 gives
		/// 9,001,001 and PA_DualBlade2 14002 gives 9,014,002, all within int range.
		/// </summary>
		PA_Sword1Ex = PA_Sword1 + 9 * 1000 * 1000,
		PA_Sword2 = 1002,							//!< スラスト
		PA_Sword2Ex = PA_Sword2 + 9 * 1000 * 1000,
		PA_WiredLance = 2001,							//!< ヒアウィンド
		PA_WiredLanceEx = PA_WiredLance + 9 * 1000 * 1000,
		PA_Partizan = 3001,							//!< イクシオンジャベリン
		PA_PartizanEx = PA_Partizan + 9 * 1000 * 1000,
		PA_TwinDagger = 4001,							//!< シャアラスティック
		PA_TwinDaggerEx = PA_TwinDagger + 9 * 1000 * 1000,
		PA_DoubleSaver = 5001,							//!< フレイムデトネーター
		PA_DoubleSaverEx = PA_DoubleSaver + 9 * 1000 * 1000,
		PA_Knuckle = 6001,							//!< エレキクラッシャー
		PA_KnuckleEx = PA_Knuckle + 9 * 1000 * 1000,
		PA_GunSlash = 7001,							//!< ビクトリーガンスラッシュ
		PA_GunSlashEx = PA_GunSlash + 9 * 1000 * 1000,
		PA_AssaultRifle1 = 8001,							//!< ブライトレイン
		PA_AssaultRifle1Ex = PA_AssaultRifle1 + 9 * 1000 * 1000,
		PA_AssaultRifle2 = 8002,
		PA_AssaultRifle2Ex = PA_AssaultRifle2 + 9 * 1000 * 1000,
		PA_Luncher = 9001,							//!< リバーシブルトルネード.
		PA_LuncherEx = PA_Luncher + 9 * 1000 * 1000,
		PA_TwinSubMachingun	= 10001,							//!< スカッドエンド
		PA_TwinSubMachingunEx = PA_TwinSubMachingun + 9 * 1000 * 1000,
		PA_Katana = 11001,							//!< 新月
		PA_KatanaEx = PA_Katana+ 9 * 1000 * 1000,
		PA_BulletBow = 12001,							//!< サンクチュアリアロー
		PA_BulletBowEx = PA_BulletBow+ 9 * 1000 * 1000,
		PA_JetBoots1 = 13001,							//!< ビクトリーテンペスト
		PA_JetBoots1Ex = PA_JetBoots1 + 9 * 1000 * 1000,
		PA_JetBoots2 = 13002,
		PA_JetBoots2Ex = PA_JetBoots2 + 9 * 1000 * 1000,
		PA_DualBlade1 = 14001,
		PA_DualBlade1Ex = PA_DualBlade1+ 9 * 1000 * 1000,
		PA_DualBlade2 = 14002,
		PA_DualBlade2Ex = PA_DualBlade2+ 9 * 1000 * 1000,

		/// <summary>
		/// TEC_Foie restarts at 1001, equal to PA_Sword1; likewise TEC_Barta 2001 through
		/// TEC_Megido 6001 equal the first PA value of WiredLance through Knuckle.
		/// </summary>
		TEC_Foie = 1001,			//!< フォイエ
		TEC_FoieEx = TEC_Foie + 9 * 1000 * 1000,
		TEC_Gifoie,			//!< ギフォイエ
		TEC_GifoieEx = TEC_Gifoie + 9 * 1000 * 1000,
		TEC_Rafoie,			//!< ラフォイエ
		TEC_RafoieEx = TEC_Rafoie + 9 * 1000 * 1000,
		TEC_Safoie,			//!< サフォイエ
		TEC_SafoieEx = TEC_Safoie+ 9 * 1000 * 1000,
		TEC_Shifta,			//!< シフタ
		TEC_ShiftaEx = TEC_Shifta + 9 * 1000 * 1000,

		TEC_Barta = 2001,			//!< バータ
		TEC_BartaEx = TEC_Barta + 9 * 1000 * 1000,
		TEC_Gibarta,		//!< ギバータ
		TEC_GibartaEx = TEC_Gibarta + 9 * 1000 * 1000,
		TEC_Rabarta,
		TEC_RabartaEx = TEC_Rabarta + 9 * 1000 * 1000,
		TEC_Sabarta,
		TEC_SabartaEx = TEC_Sabarta + 9 * 1000 * 1000,
		TEC_Deband,
		TEC_DebandEx = TEC_Deband + 9 * 1000 * 1000,

		TEC_Zonde = 3001,			//!< ゾンデ
		TEC_ZondeEx = TEC_Zonde + 9 * 1000 * 1000,
		TEC_Gizonde,
		TEC_GizondeEx = TEC_Gizonde + 9 * 1000 * 1000,
		TEC_Razonde,
		TEC_RazondeEx = TEC_Razonde + 9 * 1000 * 1000,
		TEC_Sazonde,
		TEC_SazondeEx	= + TEC_Sazonde + 9 * 1000 * 1000,
		TEC_Zondiel,
		TEC_ZondielEx = TEC_Zondiel + 9 * 1000 * 1000,

		TEC_Zan = 4001,			//!< ザン
		TEC_ZanEx = TEC_Zan + 9 * 1000 * 1000,
		TEC_Gizan,
		TEC_GizanEx = TEC_Gizan + 9 * 1000 * 1000,
		TEC_Razan,
		TEC_RazanEx = TEC_Razan + 9 * 1000 * 1000,
		TEC_Sazan,
		TEC_SazanEx = TEC_Sazan + 9 * 1000 * 1000,
		TEC_Nazan,
		TEC_NazanEx = TEC_Nazan + 9 * 1000 * 1000,

		TEC_Grantz = 5001,			//!< グランツ
		TEC_GrantzEx = TEC_Grantz + 9 * 1000 * 1000,
		TEC_Gigrantz,
		TEC_GigrantzEx = TEC_Gigrantz + 9 * 1000 * 1000,
		TEC_Ragrantz,
		TEC_RagrantzEx = TEC_Ragrantz + 9 * 1000 * 1000,
		TEC_Resta,
		TEC_RestaEx = TEC_Resta + 9 * 1000 * 1000,
		TEC_Anti,
		TEC_AntiEx = TEC_Anti + 9 * 1000 * 1000,

		TEC_Megido = 6001,			//!< メギド
		TEC_MegidoEx = TEC_Megido + 9 * 1000 * 1000,
		TEC_Gimegido,
		TEC_GimegidoEx = TEC_Gimegido + 9 * 1000 * 1000,
		TEC_Ramegido,
		TEC_RamegidoEx = TEC_Ramegido + 9 * 1000 * 1000,
		TEC_Samegido,
		TEC_SamegidoEx = TEC_Samegido + 9 * 1000 * 1000,
		TEC_Megibarse,
		TEC_MegibarseEx = TEC_Megibarse + 9 * 1000 * 1000,

		/// <summary>
		/// All eight SA_ pairs reuse 7001 and 7002, and 7001 also equals PA_GunSlash; names sharing
		/// a value cannot both be case labels in one switch, and Enum.ToString returns just one of
		/// them.
		/// </summary>
		SA_Sword_GuardCounter1 = 7001,			//!< ガードカウンター1
		SA_Sword_GuardCounter2 = 7002,			//!< ガードカウンター2

		SA_GunSlash_ModeShift1 = 7001,			//!< モードシフト1
		SA_GunSlash_ModeShift2 = 7002,			//!< モードシフト2

		SA_Partizan_DancingSlash1 = 7001,		//!< ダンシングスラッシュ1
		SA_Partizan_DancingSlash2 = 7002,		//!< ダンシングスラッシュ2

		SA_Knuckle_WeavingAttack1 = 7001,		//!< ウィービングアタック1
		SA_Knuckle_WeavingAttack2 = 7002,		//!< ウィービングアタック2

		SA_TwinDagger_SpinAttack1 = 7001,		//!< スピンアタック1
		SA_TwinDagger_SpinAttack2 = 7002,		//!< スピンアタック2

		SA_DoubleSaver_ArmedCutter1 = 7001,		//!< アームド・カッター1
		SA_DoubleSaver_ArmedCutter2 = 7002,		//!< アームド・カッター2

		SA_TwinSubMachingun_StylishShot1 = 7001,	//!< スタイリッシュショット1
		SA_TwinSubMachingun_StylishShot2 = 7002,	//!< スタイリッシュショット2

		SA_Katana_GuardSlash1 = 7001,			//!< ガードスラッシュ1
		SA_Katana_GuardSlash2 = 7002,			//!< ガードスラッシュ2

		CHIP_DamageBom_Tgt = 8001001,			//!< ダメージボムTgt
		CHIP_DamageBom_Fld = 8002001,			//!< ダメージボムFld

		Max
	}
	
	/// <summary>
	/// ステータスタイプ.
	/// </summary>
	public enum StatusType
	{
		Min = 0,
		Strike = Min,
		FireArm,
		Technic,
		Skill,
		Defense,
		Reflexes,
		Mental,
		/// <summary>
		/// Max is 7, counting Strike 0 through Mental 6.
		/// </summary>
		Max,
		None = -1,
	}

	/// <summary>
	/// シマリーリザルトステータス.
	/// </summary>
	public enum SummaryStatus
	{
		Min = 0,
		None = Min,
		New,
		NotClear,
		Cleared,
		Max
	}

	/// <summary>
	/// ターゲット一覧.
	/// </summary>
	public enum TergetID
	{
		Min = 0,
		Dummy = Min,

		/// <summary>
		/// Action is 1 after Dummy; Random2 is 8 and Max 9.
		/// </summary>
		Action,	
		Player,
		Terget,
		AllEnemy, 
		PlayerCircumference,
		AllChip,
		Random1,
		Random2,
		Max
	}

	/// <summary>
	/// チュートリアルクラス系属性
	/// </summary>
	public enum TutorialArksClass
	{
		None = -1,
		/// <summary>
		/// Only Hunter, Ranger and Force share values with ArksClass (0 to 2); Braver is 3 here but
		/// 6 there, and Bouncer 4 against 7.
		/// </summary>
		Hunter = 0,
		Ranger,
		Force,
		Braver,
		Bouncer,
		Max,
	}
	
	/// <summary>
	/// チュートリアルキー情報
	/// チュートリアルキー毎に1000の差異をつける
	/// </summary>
	public enum TutorialKey
	{
		/// <summary>
		/// Dividing a key by 1000 gives 51 for S_IN_Invalid up to 55 for S_IN_Lobby.
		/// </summary>
		S_IN_Invalid      = 51000,
		S_IN_Basic        = 52000,
		S_IN_Open         = 53000,
		S_IN_Help         = 54000,
		S_IN_Lobby        = 55000,
	}
	
	/// <summary>
	/// 武器系属性
	/// </summary>
	public enum WeaponType
	{
		Min = 0,
		/// <summary>
		/// Sword 0 through DualBlade 16, Max 17; CommonIconID and FunctionParamTypeID place these
		/// weapons at the offsets traced there.
		/// </summary>
		Sword = Min,
		WiredLance,
		Partizan,
		TwinDagger,
		DoubleSaber,
		Knuckle,
		GunSlash,
		AssaultRifle,
		Launcher,
		TwinMachineGun,
		Rod,
		Talis,
		Wand,
		Katana,
		BulletBow,
		JetBoots,
		DualBlade,
		Max,
		None = -1,
	}
}
