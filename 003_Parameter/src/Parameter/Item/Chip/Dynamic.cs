/*
 * Holds a chip's per-copy state: lock and favourite flags, level and experience, ability data,
 * release rate, HP, CP and element add-ons, and sets of weapon and class flags. Chip BaseData
 * reads Level, LevelExp and LevelNext directly. It adds HpAdd, CpAdd and ElementAdd to the Spec
 * base values; for example, HpBaseParam 100 with HpAdd 20 gives Hp 120.
 */
namespace Parameter.Item.Chip
{
	// 動的パラメータ
	[global::System.Serializable]
	public class Dynamic
	{
		// 鍵がかかっているか（フレームだけか）
		public bool IsLock = false;

		// お気に入りか
		public bool Favorite = false;

		// 現在のレベル
		public int Level = 0;

		// 現レベルでの経験値*	（レベルアップが発生しないときは空）
		public int LevelExp = 0;

		// アビリティレベル
		public int AbilityLevel = 0;

		// （無効かどうか）
		public bool IsMoblie = false;

		// アビリティID
		public int AbilityID = 0;

		// 強化に必要な経験値
		public int LevelNext = 0;

		// 追加属性値
		public int ElementAdd = 0;

		// HP追加値
		public int HpAdd = 0;

		// CP追加値
		public int CpAdd = 0;

		// 開放率
		public double Release = 0.0;

		/// <summary>
		/// Starts at 0, and none of BaseData's computed values read it, so changing it leaves Hp,
		/// Cp and Elements unchanged.
		/// </summary>
		public int AbilityGroupID = 0;

		/// <summary>
		/// Initialised to a string instead of null, so reading Length on a fresh instance does not
		/// throw.
		/// </summary>
		public string AbilityName = "";

		/// <summary>
		/// Starts at 0 like AbilityLevel, so a fresh instance reports level 0 of maximum 0.
		/// </summary>
		public int AbilityMaxLevel = 0;

		/// <summary>
		/// A plain int rather than one of the Definition enums, so any integer can be stored
		/// without a cast.
		/// </summary>
		public int AbilityType = 0;

		// 扱い難い（
		public bool LimitWeaponGunSlash = false;

		// 扱い難い（ソード
		public bool LimitWeaponSword = false;

		// 扱い難い（
		public bool LimitWeaponPartizan = false;

		// 扱い難い（
		public bool LimitWeaponWiredLance = false;

		// 扱い難い（
		public bool LimitWeaponAssaultRifle = false;

		// 扱い難い（
		public bool LimitWeaponLauncher = false;

		// 扱い難い（
		public bool LimitWeaponRod = false;

		// 扱い難い（
		public bool LimitWeaponTalis = false;

		// 扱い難い（
		public bool LimitWeaponKnuckle = false;

		// 扱い難い（ツインダガー
		public bool LimitWeaponTwinDagger = false;

		// 扱い難い（
		public bool LimitWeaponDoubleSaber = false;

		// 扱い難い（
		public bool LimitWeaponWand = false;

		// 扱い難い（
		public bool LimitWeaponTwinMachineGun = false;

		// 扱い難い（カタナ
		public bool LimitWeaponKatana = false;

		// 扱い難い（クサン
		public bool LimitWeaponCompoundBow = false;

		// 扱い難い（
		public bool LimitWeaponUnarmed = false;

		// 扱い難い（ジェットブーツ
		public bool LimitWeaponJetBoots = false;

		// 扱い難い（デュアルブレード
		public bool LimitWeaponDualBlade = false;

		// 扱い難い（
		public bool LimitWeaponReserve3 = false;

		// 扱い難い（
		public bool LimitWeaponReserve4 = false;

		// 扱い難い（
		public bool LimitWeaponReserve5 = false;

		// 扱い難い（
		public bool LimitWeaponReserve6 = false;

		// *チップ制限（ハンター
		public bool BonusClassHunter = false;

		// *チップ制限（レンジャー
		public bool BonusClassRanger = false;

		// *チップ制限（フォース
		public bool BonusClassForce = false;

		// *チップ制限（
		public bool BonusClassFighter = false;

		// *チップ制限（ガンナー
		public bool BonusClassGunner = false;

		// *チップ制限（テクター
		public bool BonusClassTechter = false;

		// *チップ制限（ブレイヴ
		public bool BonusClassBraver = false;

		// *チップ制限（バウンサー
		public bool BonusClassBouncer = false;

		/// <summary>
		/// Six reserve flags follow the eight named BonusClass flags, and all of them are false by
		/// default.
		/// </summary>
		public bool BonusClassReserve2 = false;

		public bool BonusClassReserve3 = false;

		public bool BonusClassReserve4 = false;

		public bool BonusClassReserve5 = false;

		public bool BonusClassReserve6 = false;

		public bool BonusClassReserve7 = false;

	}
}
