using System;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Static store for all loaded game content, keyed by category, plus the built-in text tables that
/// are available before any content has been downloaded.
/// </summary>
public class ContentsDatabase
{
	/// <summary>
	/// Resource paths with no extension, the form Unity's Resources.Load expects, relative to a
	/// Resources folder.
	/// </summary>
	private const string PathContentsList = "XML/contents";
	private const string PathBuiltInText = "XML/UI_TEXT_BUILTIN";
	private const string PathBuiltInServerText = "XML/UI_TEXT_SERVER";
	private const string PathBuiltInTipsText = "XML/UI_TEXT_TIPS";

	/// <summary>
	/// Persisted copy of received contents, so a later launch can rebuild the database without
	/// fetching everything again.
	/// </summary>
	private static SaveData.ContentsCacheData contentsCache;
	/// <summary>
	/// Version of the content set currently held; compare it with the server's version before
	/// reusing the cache.
	/// </summary>
	public static string ContentsVersion;
	/// <summary>
	/// Keyed by the integer value of Category, so a category's numeric value must stay fixed once
	/// content has been cached under it.
	/// </summary>
	public static Dictionary<int, ContentsSerializer.Base.Format> ContentsArray;
	/// <summary>
	/// Each key maps to an array of strings rather than one string, so a single key can carry
	/// several variants or lines.
	/// </summary>
	public static Dictionary<string, string[]> BuiltInTextList;
	public static Dictionary<string, string[]> BuiltInServerTextList;
	public static Dictionary<string, string[]> BuiltInTipsTextList;
	public static Dictionary<string, string> UiTextList;
	/// <summary>
	/// Plain list, so a duplicate hash is not rejected on insert; check Contains before adding if
	/// uniqueness matters.
	/// </summary>
	public static List<string> hashList;

	/// <summary>
	/// Values are grouped in numbered blocks (10s skins, 50s textures, 100s icons, 200s parameters,
	/// 300s item texts, 1000s names, 2000s UI text, 3000s program tables, 4000s NG words, 5000s
	/// room talk). Unnumbered members take the previous value plus one, so inserting a member
	/// inside a block shifts every later member of that block and breaks stored keys.
	/// </summary>
	public enum Category
	{
		/// <summary>
		/// エネミー
		/// </summary>
		Enemy,
		/// <summary>
		/// マップ
		/// </summary>
		Map,
		/// <summary>
		/// BGMフィールド
		/// </summary>
		BGMField,
		/// <summary>
		/// BGMバトル
		/// </summary>
		BGMBattle,	
		/// <summary>
		/// BGMボス
		/// </summary>
		BGMBoss,	
		/// <summary>
		/// BGMUI
		/// </summary>
		BGMUI,

		/// <summary>
		/// プレイヤースキン（服）
		/// </summary>
		PlayerCostume = 10,
		/// <summary>
		/// プレイヤースキン（体）
		/// </summary>
		PlayerBody = 11,
		/// <summary>
		/// プレイヤースキン（腕）
		/// </summary>
		PlayerArm = 12,
		/// <summary>
		/// プレイヤースキン（脚）
		/// </summary>
		PlayerLeg = 13,
		/// <summary>
		/// プレイヤースキン（骨格）
		/// </summary>
		PlayerSkeleton = 14,
		/// <summary>
		/// プレイヤースキン（顔）
		/// </summary>
		PlayerFace = 15,
		/// <summary>
		/// プレイヤースキン（髪型）
		/// </summary>
		PlayerHair = 16,
		/// <summary>
		/// プレイヤースキン（装飾）
		/// </summary>
		PlayerAccessory = 17,
		/// <summary>
		/// プレイヤースキン(武器)
		/// </summary>
		PlayerWeapon = 20,
		/// <summary>
		/// プレイヤースキン(武器(SE再生用))
		/// </summary>
		PlayerWeaponBase = 21,
		/// <summary>
		/// プレイヤースキン（メグ）
		/// </summary>
		PlayerMag = 30,
		/// <summary>
		/// プレイヤー行動(基本)
		/// </summary>
		PlayerAction_Default = 40,
		/// <summary>
		/// プレイヤー行動(アークスクラス)
		/// </summary>
		PlayerAction_ArksClass = 41,
		/// <summary>
		/// プレイヤー行動(武器)
		/// </summary>
		PlayerAction_Weapon = 42,

		/// <summary>
		/// プレイヤースキン（服テクスチャ）
		/// </summary>
		PlayerTextureCostume = 50,
		/// <summary>
		/// プレイヤースキン（体テクスチャ）
		/// </summary>
		PlayerTextureBody = 51,
		/// <summary>
		/// プレイヤースキン（腕テクスチャ）
		/// </summary>
		PlayerTextureArm = 52,
		/// <summary>
		/// プレイヤースキン（脚テクスチャ）
		/// </summary>
		PlayerTextureLeg = 53,
		/// <summary>
		/// プレイヤースキン（顔テクスチャ）
		/// </summary>
		PlayerTextureFace = 54,
		/// <summary>
		/// プレイヤースキン（目テクスチャ）
		/// </summary>
		PlayerTextureEye = 55,
		/// <summary>
		/// プレイヤースキン（髪型テクスチャ）
		/// </summary>
		PlayerTextureHair = 56,
		/// <summary>
		/// プレイヤースキン（アクセサリテクスチャ）
		/// </summary>
		PlayerTextureAccessory = 57,
		/// <summary>
		/// プレイヤースキン（メグテクスチャ）
		/// </summary>
		PlayerTextureMag = 58,
		
		/// <summary>
		/// チップアイコン（大）
		/// </summary>
		ChipLarge = 100,
		/// <summary>
		/// チップアイコン（小）
		/// </summary>
		ChipSmall,
		/// <summary>
		/// エネミーアイコン（小）
		/// </summary>
		EnemyIconSmall,
		/// <summary>
		/// メグアイコン（小）
		/// </summary>
		MagIconSmall,
		/// <summary>
		/// 武具/武器アイコン（小）
		/// </summary>
		WeaponIconSmall,
		/// <summary>
		/// 武具/着彩アイコン（小）
		/// </summary>
		WeaponCamouflageIconSmall,
		/// <summary>
		/// 武具/アドオンアイコン（小）
		/// </summary>
		AddonIconSmall,
		/// <summary>
		/// 武具/服アイコン（小）
		/// </summary>
		CostumeIconSmall,
		/// <summary>
		/// 武具/パーツアイコン（小）
		/// </summary>
		PartsIconSmall,
		/// <summary>
		/// 武具/開発パーツアイコン（小）
		/// </summary>
		DiskIconSmall,
		/// <summary>
		/// スタックアイコン（小）
		/// </summary>
		StackIconSmall,
		/// <summary>
		/// 専用Priority持ち無しアイコン(小)
		/// </summary>
		OtherIconSmall,
		/// <summary>
		/// 素材アイコン(大)
		/// </summary>
		DropIconLarge,
		/// <summary>
		/// 素材アイコン(中)
		/// </summary>
		DropIconMiddle,
		/// <summary>
		/// ドロップアイテムアイコン
		/// </summary>
		DropIconSmall,
		/// <summary>
		/// 共通アイコン
		/// </summary>
		CommonIcon,

		/// <summary>
		/// チュートリアル
		/// </summary>
		Tutorial = 150,

		/// <summary>
		/// エネミーパラメータ
		/// </summary>
		EnemyBaseParameter = 200,
		/// <summary>
		/// エネミー個別パラメータ
		/// </summary>
		EnemyIndividualParameter,
		/// <summary>
		/// エネミー行動パラメータ
		/// </summary>
		EnemyActionParameter,
		/// <summary>
		/// エネミー攻撃パラメータ
		/// </summary>
		EnemyAttackParameter,

		/// <summary>
		/// PA共通パラメータ
		/// </summary>
		PABaseParameter,
		/// <summary>
		/// PA個別パラメータ
		/// </summary>
		PAIndividualParameter,

		/// <summary>
		/// テクニック共通パラメータ
		/// </summary>
		TechnicBaseParameter,
		/// <summary>
		/// テクニック個別パラメータ
		/// </summary>
		TechnicIndividualParameter,
		
		/// <summary>
		/// チップアビリティ(アクティブ)
		/// </summary>
		ChipAbilityActiveParameter,
		/// <summary>
		/// チップアビリティ(サポート)
		/// </summary>
		ChipAbilitySupportParameter,
		/// <summary>
		/// チップアビリティ(パワー強化A)
		/// </summary>
		ChipAbilityStrengthAParameter,
		/// <summary>
		/// チップアビリティ(パワー強化B)
		/// </summary>
		ChipAbilityStrengthBParameter,
		/// <summary>
		/// 進化ボーナス
		/// </summary>
		ChipEvolutionBonusParameter,
		/// <summary>
		/// 適性ボーナス
		/// </summary>
		ChipExpBonusParameter,
		/// <summary>
		/// Exp倍率
		/// </summary>
		ChipExperienceMagnificationParameter,
		/// <summary>
		/// グラインドポイント加算。売却値倍率
		/// </summary>
		ChipGrindPaymentParameter,
		/// <summary>
		/// 成長率倍率
		/// </summary>
		ChipGrowthParameter,

		/// <summary>
		/// キャラクター作成.リサイズ変換.アクセサリ設定
		/// </summary>
		HairConversionTargetAccessory,
		/// <summary>
		/// キャラクター作成.リサイズ変換.髪型設定
		/// </summary>
		HairConversionTargetHair,

		/// <summary>
		/// PSE倍率
		/// </summary>
		PSERatioParameter,

		/// <summary>
		/// エレメント加算値設定
		/// </summary>
		ElementBooster,

		/// <summary>
		/// エレメント状態変化設定
		/// </summary>
		ElementAbnormal,

		/// <summary>
		/// エレメント状態変化設定
		/// </summary>
		ElementAbnormalEsCustom,

		/// <summary>
		/// エレメント状態変化耐性
		/// </summary>
		ElementResist,

		/// <summary>
		/// エレメント特殊状態耐性
		/// </summary>
		ElementSpecial,
	
		/// <summary>
		/// グラインド比率
		/// </summary>
		GrindMagnification,

		/// <summary>
		/// メグパラメータ
		/// </summary>
		MagParameter,

		/// <summary>
		/// メグの餌(アイテム基本)
		/// </summary>
		MagFoodSetting,

		/// <summary>
		/// メグの餌(状況調整)
		/// </summary>
		MagFoodAdjustSetting,

		/// <summary>
		/// メグの餌(デバイス比率)
		/// </summary>
		MagFoodDeviceSetting,

		/// <summary>
		/// メグのエネルギーレベル
		/// </summary>
		MagEnergyLevelSetting,

		/// <summary>
		/// クエストのTips
		/// </summary>
		QuestTips,

		/// <summary>
		/// メグの餌(データベースに含めない)
		/// </summary>
		MagFoodExcludeRaritySetting,

		/// <summary>
		/// チップアビリティレベルボーナス
		/// </summary>
		ChipAbilityLevelBonusParameter,

		/// <summary>
		/// 武器のデフォルトPA/テクニック
		/// </summary>
		WeaponDefaultPATechnic,

		/// <summary>
		/// アークスレベル
		/// </summary>
		MasteryLevel,

		/// <summary>
		/// 得意クラスによアークスレベル補助値テーブル
		/// </summary>
		MasteryClassLevel,

		/// <summary>
		/// キャラクター作成.リサイズ変換.対象外設定
		/// </summary>
		HairConversionExceptionHair,

		/// <summary>
		/// エネミーのモーション
		/// </summary>
		EnemyMotionParameter,

		/// <summary>
		/// アイテム説明文
		/// </summary>
		InforTextActorMagAuto = 300,
		/// <summary>
		/// From here each member carries an explicit number, so reordering these lines does not
		/// change any value; add new entries at the end of the run with the next free number.
		/// </summary>
		InforTextActorMagTrigger = 301,
		InforTextActorPA = 302,
		InforTextItemWeaponSword = 303,
		InforTextItemWeaponWiredLance = 304,
		InforTextItemWeaponPartizan = 305,
		InforTextItemWeaponTwinDagger = 306,
		InforTextItemWeaponDoubleSaber = 307,
		InforTextItemWeaponKnuckle = 308,
		InforTextItemWeaponGunSlash = 309,
		InforTextItemWeaponAssaultRifle = 310,
		InforTextItemWeaponLauncher = 311,
		InforTextItemWeaponTwinMachineGun = 312,
		InforTextItemWeaponRod = 313,
		InforTextItemWeaponTalis = 314,
		InforTextItemWeaponWand = 315,
		InforTextItemWeaponKatana = 316,
		InforTextItemWeaponCompoundbow = 317,
		InforTextItemAddonBack = 318,
		InforTextItemAddonArm = 319,
		InforTextItemAddonLeg = 320,
		InforTextItemAddonUnit = 321,
		InforTextItemAvatarWPNSword = 322,
		InforTextItemAvatarWPNWiredLance = 323,
		InforTextItemAvatarWPNPartizan = 324,
		InforTextItemAvatarWPNTwinDagger = 325,
		InforTextItemAvatarWPNDoubleSaber = 326,
		InforTextItemAvatarWPNKnuckle = 327,
		InforTextItemAvatarWPNGunSlash = 328,
		InforTextItemAvatarWPNAssaultRifle = 329,
		InforTextItemAvatarWPNLauncher = 330,
		InforTextItemAvatarWPNTwinMachineGun = 331,
		InforTextItemAvatarWPNRod = 332,
		InforTextItemAvatarWPNTalis = 333,
		InforTextItemAvatarWPNWand = 334,
		InforTextItemAvatarWPNKatana = 335,
		InforTextItemAvatarWPNCompoundbow = 336,
		InforTextItemCostumeMale = 337,
		InforTextItemCostumeFemale = 338,
		InforTextItemPartsBodyMale = 339,
		InforTextItemPartsBodyFemale = 340,
		InforTextItemPartsArmMale = 341,
		InforTextItemPartsArmFemale = 342,
		InforTextItemPartsLegMale = 343,
		InforTextItemPartsLegFemale = 344,
		InforTextItemDiskPASword = 345,
		InforTextItemDiskPAWiredLance = 346,
		InforTextItemDiskPAPartizan = 347,
		InforTextItemDiskPATwinDagger = 348,
		InforTextItemDiskPADoubleSaber = 349,
		InforTextItemDiskPAKnuckle = 350,
		InforTextItemDiskPAGunSlash = 351,
		InforTextItemDiskPAAssaultRifle = 352,
		InforTextItemDiskPALauncher = 353,
		InforTextItemDiskPATwinMachineGun = 354,
		InforTextItemDiskPAKatana = 355,
		InforTextItemDiskPACompoundbow = 356,
		InforTextItemDiskTECCustFire = 357,
		InforTextItemDiskTECCustIce = 358,
		InforTextItemDiskTECCustThunder = 359,
		InforTextItemDiskTECCustWind = 360,
		InforTextItemDiskTECCustLight = 361,
		InforTextItemDiskTECCustDark = 362,
		InforTextItemDiskTECFire = 363,
		InforTextItemDiskTECIce = 364,
		InforTextItemDiskTECThunder = 365,
		InforTextItemDiskTECWind = 366,
		InforTextItemDiskTECLight = 367,
		InforTextItemDiskTECDark = 368,
		InforTextItemStackAccessory = 369,
		InforTextItemStackBodyPaint = 370,
		InforTextItemStackBoost = 371,
		InforTextItemStackDeviceAA = 372,
		InforTextItemStackDeviceAddTA = 373,
		InforTextItemStackDeviceCL = 374,
		InforTextItemStackDeviceFD = 375,
		InforTextItemStackDeviceHT = 376,
		InforTextItemStackDevicePB = 377,
		InforTextItemStackDeviceTA = 378,
		InforTextItemStackEye = 379,
		InforTextItemStackEyeBrow = 380,
		InforTextItemStackEyeLash = 381,
		InforTextItemStackFacePaint = 382,
		InforTextItemStackHairstyle = 383,
		InforTextItemStackHeadparts = 384,
		InforTextItemStackHeal = 385,
		InforTextItemStackLobbyAction = 386,
		InforTextItemStackMusic = 387,
		InforTextItemStackOrderitem = 388,
		InforTextItemStackPaidPass = 389,
		InforTextItemStackPaidTicket = 390,
		InforTextItemStackReform = 391,
		InforTextItemStackRoomgoods = 392,
		InforTextItemStackSticker = 393,
		InforTextItemStackTool = 394,
		InforTextItemStackVoice = 395,
		InforTextItemStackItemBag = 396,
		InforTextItemSystem = 397,
		InforTextItemElementBooster = 398,
		InforTextItemElementAbnormal = 399,
		/// <summary>
		/// This run passes 400 but does not clash with anything, because the 200 block stops well
		/// short of 300.
		/// </summary>
		InforTextItemElementResist = 400,
		InforTextItemElementSpecial = 401,
		InforTextItemPotential = 402,
		InforTextActorMagPhotonBlast = 403,
		InforTextItemCraftItem = 404,
		InforTextItemWeaponJetBoots = 405,
		InforTextItemWeaponDualBlade = 406,
		InforTextItemDiskPAJetBoots = 407,
		InforTextItemDiskPADualBlade = 408,
		InforTextItemAvatarWPNJetBoots = 409,
		InforTextItemAvatarWPNDualBlade = 410,
		InforTextItemStackEnemy = 411,
		InforTextItemDiskTECMultiple = 412,
		InforTextItemElementUserSkill = 413,
	
		/// <summary>
		/// テキスト名称(エネミー)
		/// </summary>
		NameTextActorEnemy = 1000,
		/// <summary>
		/// Implicit values continue from 1000, so NameTextActorEnemySpecies is 1001 and
		/// NameTextActorMagName is 1002.
		/// </summary>
		NameTextActorEnemySpecies,
		NameTextActorMagName,
		NameTextChipActiveName,
		NameTextChipSupportName,
		NameTextChipDarkerName,
		NameTextChipBeastName,
		NameTextChipDragonName,
		NameTextChipMachineName,
		NameTextChipDimensionName,
		NameTextChipLegendName,
		NameTextChipItemName,
		NameTextChipSPArksName,
		NameTextChipExtraName,
		NameTextChipEvolutionMaterialName,
		NameTextChipGrindMaterialName,
		NameTextChipLiquidationMaterialName,
		NameTextChipAbilityEffectExplain,

		/// <summary>
		/// クエストエリア名称
		/// </summary>
		NameTextQuestAreaName,
		/// <summary>
		/// クエスト名称
		/// </summary>
		NameTextQuestPlaceName,
		/// <summary>
		/// クエスト名称
		/// </summary>
		NameTextQuestQuestName,
		/// <summary>
		/// プレイヤー移動モーション
		/// </summary>
		NameTextPlayerMoveMotionType,
		/// <summary>
		/// キャラクター作成.武具.アームパーツ.名称
		/// </summary>
		NameTextUICharMakeArmPartsName,
		/// <summary>
		/// キャラクター作成.武具.体パーツ.名称
		/// </summary>
		NameTextUICharMakeBodyPartsName,
		/// <summary>
		/// キャラクター作成.武具.足パーツ.名称
		/// </summary>
		NameTextUICharMakeLegPartsName,
		/// <summary>
		/// キャラクター作成.武具.アクセサリ.名称
		/// </summary>
		NameTextUICharMakeAccessoryName,
		/// <summary>
		/// キャラクター作成.アレンジ.顔テンプレートパターン.名称
		/// </summary>
		NameTextUICharMakeFacePatternName,
		/// <summary>
		/// キャラクター作成.アレンジ.顔バリエーション.名称
		/// </summary>
		NameTextUICharMakeFaceVariationName,
		/// <summary>
		/// キャラクター作成.アレンジ.髪型.名称
		/// </summary>
		NameTextUICharMakeHairStyleName,
		/// <summary>
		/// キャラクター作成.武具.服.名称
		/// </summary>
		NameTextUICharMakeCostumeName,

		/// <summary>
		/// チップ説明(アクティブ)
		/// </summary>
		ChipExplainTextActiveExplain = 1500,
		/// <summary>
		/// Implicitly 1501.
		/// </summary>
		ChipExplainTextSupportExplain,

		/// <summary>
		/// UI表記テキスト
		/// </summary>
		UIText = 2000,

		/// <summary>
		/// UI tips表記テキスト
		/// </summary>
		UITipsText,

		/// <summary>
		/// UIテキスト　スキット
		/// </summary>
		UISkitText,

		/// <summary>
		/// UIサーバーエラーテキスト
		/// </summary>
		UIServerText,

		/// <summary>
		/// クエストのTipsテキスト
		/// </summary>
		UIQuestTipsText,

		/// <summary>
		/// マップID
		/// </summary>
		MapID = 3000,

		/// <summary>
		/// フィールドBGMパラメータ
		/// </summary>
		BGMFieldParameter,

		/// <summary>
		/// バトルBGMパラメータ
		/// </summary>
		BGMBattleParameter,

		/// <summary>
		/// ボスBGMパラメータ
		/// </summary>
		BGMBossParameter,

		/// <summary>
		/// スキン_アサインテーブル[共通][アクセサリ]
		/// </summary>
		AssignTableAccessory,

		/// <summary>
		/// スキン_アサインテーブル[拡張][腕][女性]
		/// </summary>
		AssignTableArmFemale,

		/// <summary>
		/// スキン_アサインテーブル[拡張][腕][男性]
		/// </summary>
		AssignTableArmMale,

		/// <summary>
		/// スキン_アサインテーブル[拡張][体][女性]
		/// </summary>
		AssignTableBodyFemale,

		/// <summary>
		/// スキン_アサインテーブル[拡張][体][男性]
		/// </summary>
		AssignTableBodyMale,

		/// <summary>
		/// スキン_アサインテーブル[共通][服][女性]
		/// </summary>
		AssignTableCostumeFemale,

		/// <summary>
		/// スキン_アサインテーブル[共通][服][男性]
		/// </summary>
		AssignTableCostumeMale,

		/// <summary>
		/// スキン_アサインテーブル[基本][顔]
		/// </summary>
		AssignTableFace,

		/// <summary>
		/// スキン_アサインテーブル[基本][目]
		/// </summary>
		AssignTableEye,

		/// <summary>
		/// スキン_アサインテーブル[共通][髪型]
		/// </summary>
		AssignTableHair,

		/// <summary>
		/// スキン_アサインテーブル[拡張][脚][女性]
		/// </summary>
		AssignTableLegFemale,

		/// <summary>
		/// スキン_アサインテーブル[拡張][脚][男性]
		/// </summary>
		AssignTableLegMale,

		/// <summary>
		/// スキン_アサインテーブル[拡張][強化外装]
		/// </summary>
		AssignTableSuit,

		/// <summary>
		/// フレンド武器によるアシスト率補正
		/// </summary>
		FriendAssistWeaponCorrect,

		/// <summary>
		/// 特殊武器_大剣
		/// </summary>
		WeaponSpecificSword,

		/// <summary>
		/// 特殊武器_ワイヤーランス
		/// </summary>
		WeaponSpecificWiredLance,

		/// <summary>
		/// 特殊武器_パルチザン
		/// </summary>
		WeaponSpecificPartizan,

		/// <summary>
		/// 特殊武器_ツインダガー
		/// </summary>
		WeaponSpecificTwinDagger,

		/// <summary>
		/// 特殊武器_ダブルセイバー
		/// </summary>
		WeaponSpecificDoubleSaber,

		/// <summary>
		/// 特殊武器_ナックル
		/// </summary>
		WeaponSpecificKnuckle,

		/// <summary>
		/// 特殊武器_ガンスラッシュ
		/// </summary>
		WeaponSpecificGunSlash,

		/// <summary>
		/// 特殊武器_アサルトライフル
		/// </summary>
		WeaponSpecificAssaultRifle,

		/// <summary>
		/// 特殊武器_ランチャー
		/// </summary>
		WeaponSpecificLauncher,

		/// <summary>
		/// 特殊武器_ツインマシンガン
		/// </summary>
		WeaponSpecificTwinMachineGun,

		/// <summary>
		/// 特殊武器_ロッド
		/// </summary>
		WeaponSpecificRod,

		/// <summary>
		/// 特殊武器_タリス
		/// </summary>
		WeaponSpecificTalis,

		/// <summary>
		/// 特殊武器_ワンド
		/// </summary>
		WeaponSpecificWand,

		/// <summary>
		/// 特殊武器_刀
		/// </summary>
		WeaponSpecificKatana,

		/// <summary>
		/// 特殊武器_コンパウンドボウ
		/// </summary>
		WeaponSpecificCompoundbow,

		/// <summary>
		/// 特殊武器_ジェットブーツ
		/// </summary>
		WeaponSpecificJetBoots,

		/// <summary>
		/// 特殊武器_デュアルブレード
		/// </summary>
		WeaponSpecificDualBlade,

		/// <summary>
		/// NGワード(アルファベット)
		/// </summary>
		NGWordAlphabet = 4000,

		/// <summary>
		/// NGワード(日本語)
		/// </summary>
		NGWordJapanese,

		/// <summary>
		/// NG名前(アルファベット)
		/// </summary>
		NGNameAlphabet,

		/// <summary>
		/// NG名前(日本語)
		/// </summary>
		NGNameJapanese,

		/// <summary>
		/// セラフィを始動させる
		/// </summary>
		SeraphyRoomSeraphyNote = 5000,

		/// <summary>
		/// セラフィに話しかける テキストIDが0でかつ、ファイル名に_groupが入っているシートを使用
		/// </summary>
		SeraphyRoomTalkGreeting,

		/// <summary>
		/// セラフィに話しかける テキストIDが0でかつ、ファイル名に_groupが入っているシートを使用
		/// </summary>
		SeraphyRoomTalkChipShow,

		/// <summary>
		/// セラフィに話しかける テキストIDが0でかつ、ファイル名に_groupが入っているシートを使用
		/// </summary>
		SeraphyRoomTalkChipShowResponse,

		/// <summary>
		/// セラフィに話しかける テキストIDが0でかつ、ファイル名に_groupが入っているシートを使用
		/// </summary>
		SeraphyRoomTalkPresent,

		/// <summary>
		/// セラフィに話しかける テキストIDが0でかつ、ファイル名に_groupが入っているシートを使用
		/// </summary>
		SeraphyRoomTalkEnd,

		/// <summary>
		/// セラフィに話しかける テキストIDが0でかつ、ファイル名に_groupが入っているシートを使用
		/// </summary>
		SeraphyRoomTalkTouch2nd,

		/// <summary>
		/// セラフィに話しかける テキストIDが0でかつ、ファイル名に_groupが入っているシートを使用
		/// </summary>
		SeraphyRoomTalkTouch3rd,

		/// <summary>
		/// セラフィに話しかける テキストIDが0でかつ、ファイル名に_groupが入っているシートを使用
		/// </summary>
		SeraphyRoomTalkExit,

		/// <summary>
		/// チップ図鑑のカテゴリ(通常、期間限定、イベント)
		/// </summary>
		Normal = 6000,
		Periodified,
		Event,

		/// <summary>
		/// Declared last but explicitly -1, so it never collides with a real category and it is not
		/// the enum's default; default(Category) is 0, which is Enemy.
		/// </summary>
		None = -1,
	}

	/// <summary>
	/// Reference type holding a single flag, so a caller can hand out one instance and read back
	/// whether any step marked it as failed.
	/// </summary>
	public class CategoryError
	{
		public bool error;
	}

	/// <summary>
	/// Every member is implicit, so each value is its position in the list. Adding or removing a
	/// member renumbers all members after it, and any stored integer format ID would then point to
	/// a different format.
	/// </summary>
	public enum FormatID
	{
		Enemy,
		Map,
		BGM,
		Costume,
		Skeleton,
		Face,
		Hair,
		Accessory,
		Weapon,
		WeaponBase,
		Mag,
		PlayerAction_Default,
		PlayerAction_ArksClass,
		PlayerAction_Weapon,
		TextureCostume,
		TextureFace,
		TextureEye,
		TextureHair,
		TextureAccessory,
		TextureMag,
		Chip,
		EnemyIcon,
		MagIcon,
		ItemIcon,
		DropIcon,
		CommonIcon,
		Tutorial,
		EnemyBaseParameter,
		EnemyIndividualParameter,
		EnemyActionParameter,
		EnemyAttackParameter,
		PABaseParameter,
		PAIndividualParameter,
		TechnicBaseParameter,
		TechnicIndividualParameter,
		ChipAbilityParameter,
		ChipAbilityStrengthParameter,
		ChipEvolutionBonusParameter,
		ChipExpBonusParameter,
		ChipExperienceMagnificationParameter,
		ChipGrindPaymentParameter,
		ChipGrowthParameter,
		HairConversionTargetAccessory,
		HairConversionTargetHair,
		PSERatioParameter,
		ElementBooster,
		ElementAbnormal,
		ElementAbnormalEsCustom,
		ElementResist,
		ElementSpecial,
		GrindMagnification,
		MagParameter,
		MagFoodSetting,
		MagFoodAdjustSetting,
		MagFoodDeviceSetting,
		MagEnergyLevelSetting,
		QuestTips,
		MagFoodExcludeRaritySetting,
		ChipAbilityLevelBonusParameter,
		WeaponDefaultPATechnic,
		MasteryLevel,
		MasteryClassLevel,
		HairConversionExceptionHair,
		EnemyMotionParameter,
		TextInformation,
		TextName,
		TextChipExplain,
		TextUI,
		NGWord,
		SeraphyRoom,
		/// <summary>
		/// Formats whose names start with Program sit at the end of the list, so the content
		/// formats before them keep their numbers when another Program format is added after the
		/// last one.
		/// </summary>
		ProgramMapID,
		ProgramBGMNormal,
		ProgramBGMBoss,
		ProgramAssignTable,
		ProgramAssignTableFace,
		ProgramFriendAssistWeaponCorrect,
		ProgramWeaponSpecific,
	}

	/// <summary>
	/// グラインド用の設定
	/// </summary>
	private class GrindSetting
	{
		/// <summary>
		/// Value that selects a chip's grind rate row.
		/// </summary>
		public string Tag;     // チップのグラインドレート参照用タグ
		/// <summary>
		/// Lower bound of the rarity range this row covers; this table always sets it to 1.
		/// </summary>
		public int MinRarity;  // グラインド最低レアリティ
		/// <summary>
		/// Upper bound of the rarity range; in this table it is either 15 or 5, and 15 matches
		/// GameSetting.MaxRarity.
		/// </summary>
		public int MaxRarity;  // グラインド最大レアリティ
	}

	// グラインド設定（リスト外のものは再計算しない仕様）
	private static readonly GrindSetting[][] GrindSettingTable = new GrindSetting[][] 
	{
		new GrindSetting[]  // 武器
		{
			new GrindSetting { Tag = "Element", MinRarity = 1, MaxRarity = 15 },
		},
		new GrindSetting[]  // メグ
		{
			new GrindSetting { Tag = "Element", MinRarity = 1, MaxRarity = 15 },
		},
		new GrindSetting[]  // アドオン
		{
			new GrindSetting { Tag = "Default", MinRarity = 1, MaxRarity = 15 },
		},
		new GrindSetting[]  // 服
		{
			new GrindSetting { Tag = "Default", MinRarity = 1, MaxRarity = 15 },
		},
		new GrindSetting[]  // パーツ
		{
			new GrindSetting { Tag = "Default", MinRarity = 1, MaxRarity = 15 },
		},
		new GrindSetting[]  // 開発パーツ(B)
		{
			new GrindSetting { Tag = "Active", MinRarity = 1, MaxRarity = 5 },
			new GrindSetting { Tag = "Support", MinRarity = 1, MaxRarity = 5 },
		},
		new GrindSetting[]  // 開発パーツ(H)
		{
			new GrindSetting { Tag = "ActiveStr", MinRarity = 1, MaxRarity = 15 },
			new GrindSetting { Tag = "SupportStr", MinRarity = 1, MaxRarity = 15 },
		},
		new GrindSetting[]  // 開発パーツ(J)
		{
			new GrindSetting { Tag = "ActiveStr", MinRarity = 1, MaxRarity = 15 },
			new GrindSetting { Tag = "SupportStr", MinRarity = 1, MaxRarity = 15 },
		},
	};

	/// <summary>
	/// Declared readonly with no initializer here, so it is assigned in the static constructor,
	/// one entry per FormatID in the order of that enum.
	/// </summary>
	public static readonly Type[] ContentsType;

	/// <summary>
	/// The shared instance; it carries the string tables.
	/// </summary>
	public static readonly ContentsDatabase Instance;

	/// <summary>
	/// String tables by content version and table number.
	/// </summary>
	public StringTableSet StringTable = new StringTableSet();

	public class StringTableSet
	{
		private Dictionary<global::ContentsVersion, Dictionary<int, Dictionary<string, string>>> tables = new Dictionary<global::ContentsVersion, Dictionary<int, Dictionary<string, string>>>();

		public bool TryGetValue(global::ContentsVersion _version, int _tableNo, out Dictionary<string, string> _table)
		{
			Dictionary<int, Dictionary<string, string>> byNo;
			_table = null;
			return tables.TryGetValue(_version, out byNo) && byNo.TryGetValue(_tableNo, out _table);
		}
	}

	/// <summary>
	/// UI sprite tables: each table maps a sprite key to its slice in the sprite sheet.
	/// </summary>
	public static class UISpriteData
	{
		public static Dictionary<int, Dictionary<string, Slice>> TableSlices = new Dictionary<int, Dictionary<string, Slice>>();

		public class Slice
		{
			public int index;
		}
	}

	static ContentsDatabase()
	{
		ContentsArray = new Dictionary<int, ContentsSerializer.Base.Format>();
		BuiltInTextList = new Dictionary<string, string[]>();
		BuiltInServerTextList = new Dictionary<string, string[]>();
		BuiltInTipsTextList = new Dictionary<string, string[]>();
		UiTextList = new Dictionary<string, string>();
		hashList = new List<string>();
		contentsCache = new SaveData.ContentsCacheData();
		// FormatIDの並び順
		ContentsType = new Type[]
		{
			typeof(ContentsSerializer.Enemy.Format),
			typeof(ContentsSerializer.Map.Format),
			typeof(ContentsSerializer.BGM.Format),
			typeof(ContentsSerializer.Costume.Format),
			typeof(ContentsSerializer.Skeleton.Format),
			typeof(ContentsSerializer.Face.Format),
			typeof(ContentsSerializer.Hair.Format),
			typeof(ContentsSerializer.Accessory.Format),
			typeof(ContentsSerializer.Weapon.Format),
			typeof(ContentsSerializer.WeaponBase.Format),
			typeof(ContentsSerializer.Mag.Format),
			typeof(ContentsSerializer.PlayerAction.Default.Format),
			typeof(ContentsSerializer.PlayerAction.ArksClass.Format),
			typeof(ContentsSerializer.PlayerAction.Weapon.Format),
			typeof(ContentsSerializer.Texture.Costume.Format),
			typeof(ContentsSerializer.Texture.Face.Format),
			typeof(ContentsSerializer.Texture.Eye.Format),
			typeof(ContentsSerializer.Texture.Hair.Format),
			typeof(ContentsSerializer.Texture.Accessory.Format),
			typeof(ContentsSerializer.Texture.Mag.Format),
			typeof(ContentsSerializer.Chip.Format),
			typeof(ContentsSerializer.EnemyIcon.Format),
			typeof(ContentsSerializer.MagIcon.Format),
			typeof(ContentsSerializer.ItemIcon.Format),
			typeof(ContentsSerializer.DropIcon.Format),
			typeof(ContentsSerializer.CommonIcon.Format),
			typeof(ContentsSerializer.Tutorial.Format),
			typeof(ContentsSerializer.EnemyBaseParameter.Format),
			typeof(ContentsSerializer.EnemyIndividualParameter.Format),
			typeof(ContentsSerializer.EnemyActionParameter.Format),
			typeof(ContentsSerializer.EnemyAttackParameter.Format),
			typeof(ContentsSerializer.PABaseParameter.Format),
			typeof(ContentsSerializer.PAIndividualParameter.Format),
			typeof(ContentsSerializer.TechnicBaseParameter.Format),
			typeof(ContentsSerializer.TechnicIndividualParameter.Format),
			typeof(ContentsSerializer.ChipAbilityParameter.Format),
			typeof(ContentsSerializer.ChipAbilityStrengthParameter.Format),
			typeof(ContentsSerializer.ChipEvolutionBonusParameter.Format),
			typeof(ContentsSerializer.ChipExpBonusParameter.Format),
			typeof(ContentsSerializer.ChipExperienceMagnificationParameter.Format),
			typeof(ContentsSerializer.ChipGrindPaymentParameter.Format),
			typeof(ContentsSerializer.ChipGrowthParameter.Format),
			typeof(ContentsSerializer.HairConversionTargetAccessory.Format),
			typeof(ContentsSerializer.HairConversionTargetHair.Format),
			typeof(ContentsSerializer.PSERatioParameter.Format),
			typeof(ContentsSerializer.ElementBooster.Format),
			typeof(ContentsSerializer.ElementAbnormal.Format),
			typeof(ContentsSerializer.ElementAbnormalEsCustom.Format),
			typeof(ContentsSerializer.ElementResist.Format),
			typeof(ContentsSerializer.ElementSpecial.Format),
			typeof(ContentsSerializer.GrindMagnification.Format),
			typeof(ContentsSerializer.MagParameter.Format),
			typeof(ContentsSerializer.MagFoodSetting.Format),
			typeof(ContentsSerializer.MagFoodAdjustSetting.Format),
			typeof(ContentsSerializer.MagFoodDeviceSetting.Format),
			typeof(ContentsSerializer.MagEnergyLevelSetting.Format),
			typeof(ContentsSerializer.QuestTips.Format),
			typeof(ContentsSerializer.MagFoodExcludeRaritySetting.Format),
			typeof(ContentsSerializer.ChipAbilityLevelBonusParameter.Format),
			typeof(ContentsSerializer.WeaponDefaultPATechnic.Format),
			typeof(ContentsSerializer.MasteryLevel.Format),
			typeof(ContentsSerializer.MasteryClassLevel.Format),
			typeof(ContentsSerializer.HairConversionExceptionHair.Format),
			typeof(ContentsSerializer.EnemyMotionParameter.Format),
			typeof(ContentsSerializer.Text.Information.Format),
			typeof(ContentsSerializer.Text.Name.Format),
			typeof(ContentsSerializer.Text.ChipExplain.Format),
			typeof(ContentsSerializer.Text.UI.Format),
			typeof(ContentsSerializer.Text.NGWord.Format),
			typeof(ContentsSerializer.Text.SeraphyRoom.Format),
			typeof(ContentsSerializer.Program.MapID.Format),
			typeof(ContentsSerializer.Program.BGMNormal.Format),
			typeof(ContentsSerializer.Program.BGMBoss.Format),
			typeof(ContentsSerializer.Program.AssignTable.Format),
			null, // ProgramAssignTableFace: no format is defined for it
			typeof(ContentsSerializer.Program.FriendAssistWeaponCorrect.Format),
			typeof(ContentsSerializer.Program.WeaponSpecific.Format),
		};
		Instance = new ContentsDatabase();
	}

	/// <summary>
	/// Uses _category as the key into ContentsArray, and _formatID selects how _protocolBuffer is
	/// read.
	/// </summary>
	public static void ConstructContents(byte[] _protocolBuffer, Category _category, int _formatID)
	{
		if (_protocolBuffer == null || _formatID < 0 || _formatID >= ContentsType.Length || ContentsType[_formatID] == null)
		{
			return;
		}
		using (MemoryStream stream = new MemoryStream(_protocolBuffer))
		{
			ContentsArray[(int)_category] = (ContentsSerializer.Base.Format)ProtoBuf.Meta.RuntimeTypeModel.Default.Deserialize(stream, null, ContentsType[_formatID]);
		}
	}

	/// <summary>
	/// Removes a category's loaded content so that it can be constructed again.
	/// </summary>
	public static void DestructContents(Category _category)
	{
		ContentsArray.Remove((int)_category);
	}

	public static void LoadCache()
	{
		contentsCache.Load();
		ContentsVersion = contentsCache.storage.version;
	}

	public static void SaveCache()
	{
		contentsCache.Save();
	}

	public static void CacheContents(ContentsSerializer.Contents.Format format)
	{
		List<SaveData.Content> contents = new List<SaveData.Content>();
		if (format.Information != null)
		{
			foreach (ContentsSerializer.Contents.Information information in format.Information)
			{
				contents.Add(new SaveData.Content { assign = information.AssignID, formatID = information.FormatID, buffers = information.Buffers });
			}
		}
		contentsCache.storage.version = format.Version;
		contentsCache.storage.contents = contents.ToArray();
		SaveCache();
	}

	public static void ConstructCacheContents()
	{
		if (contentsCache.storage.contents == null)
		{
			return;
		}
		foreach (SaveData.Content content in contentsCache.storage.contents)
		{
			ConstructContents(content.buffers, (Category)content.assign, content.formatID);
		}
		ContentsVersion = contentsCache.storage.version;
	}

	public static void ConstructCommContents(ContentsSerializer.Contents.Format format)
	{
		if (format.Information != null)
		{
			foreach (ContentsSerializer.Contents.Information information in format.Information)
			{
				ConstructContents(information.Buffers, (Category)information.AssignID, information.FormatID);
			}
		}
		ContentsVersion = format.Version;
	}

	public static void ConstructDefaultContents()
	{
		UnityEngine.TextAsset asset = UnityEngine.Resources.Load(PathContentsList) as UnityEngine.TextAsset;
		if (asset == null)
		{
			return;
		}
		using (MemoryStream stream = new MemoryStream(asset.bytes))
		{
			ConstructCommContents(ProtoBuf.Serializer.Deserialize<ContentsSerializer.Contents.Format>(stream));
		}
	}

	public static void ConstructBuiltInText()
	{
		LoadBuiltInText(PathBuiltInText, BuiltInTextList);
	}

	public static void ConstructBuiltInServerText()
	{
		LoadBuiltInText(PathBuiltInServerText, BuiltInServerTextList);
	}

	public static void ConstructBuiltInTipsText()
	{
		LoadBuiltInText(PathBuiltInTipsText, BuiltInTipsTextList);
	}

	/// <summary>
	/// Reads a built-in text XML (TextBuiltIn.BuiltIn.Format) into _list, keyed by the assign
	/// string.
	/// </summary>
	internal static void LoadBuiltInText(string _path, Dictionary<string, string[]> _list)
	{
		UnityEngine.TextAsset asset = UnityEngine.Resources.Load(_path) as UnityEngine.TextAsset;
		if (asset == null)
		{
			return;
		}
		System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(ContentsSerializer.TextBuiltIn.BuiltIn.Format));
		ContentsSerializer.TextBuiltIn.BuiltIn.Format format;
		using (MemoryStream stream = new MemoryStream(asset.bytes))
		{
			format = (ContentsSerializer.TextBuiltIn.BuiltIn.Format)serializer.Deserialize(stream);
		}
		_list.Clear();
		foreach (ContentsSerializer.TextBuiltIn.BuiltIn.Information information in format.Information)
		{
			ContentsSerializer.TextBuiltIn.AssignString assign = information.Assign as ContentsSerializer.TextBuiltIn.AssignString;
			if (assign != null)
			{
				_list[assign.Param] = information.Text;
			}
		}
	}

	/// <summary>
	/// Both values are written through out parameters, so every path through the method must assign
	/// both of them before it returns.
	/// </summary>
	public static void GetMasteryClassLevel(out float fDefaultAttenuationRate, out float AppropriateClassBonus)
	{
		ContentsSerializer.Base.Format format;
		ContentsArray.TryGetValue((int)Category.MasteryClassLevel, out format);
		ContentsSerializer.MasteryClassLevel.Format mastery = format as ContentsSerializer.MasteryClassLevel.Format;
		fDefaultAttenuationRate = mastery != null ? mastery.DefaultAttenuationRate : 0f;
		AppropriateClassBonus = mastery != null ? mastery.AppropriateClassBonus : 0f;
	}
}
