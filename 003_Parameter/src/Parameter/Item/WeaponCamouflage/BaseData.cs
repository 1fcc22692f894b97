/*
 * Weapon camouflage record with fixed, changing, equip-condition and effect parts built by the
 * constructor. Its changing part holds only the lock flag and IsPSO2Equip, and its effect part
 * holds only a ModelID starting at 0.
 */
namespace Parameter.Item.WeaponCamouflage
{
	// 基本パラメータ
	[global::System.Serializable]
	public class BaseData : Parameter.Item.CommonData
	{
		// 固定パラメータ
		public Parameter.Item.WeaponCamouflage.Static Static;
		
		// 動的パラメータ
		public Parameter.Item.WeaponCamouflage.Dynamic Dynamic;
		
		// 装着可能情報
		public Parameter.Item.EquipInformation EquipInformation;

		// 効果情報
		public Parameter.Item.WeaponCamouflage.Spec Spec;
		
		public BaseData()
		{
            Static = new Parameter.Item.WeaponCamouflage.Static();
            Dynamic = new Parameter.Item.WeaponCamouflage.Dynamic();
            EquipInformation = new Parameter.Item.EquipInformation();
            Spec = new Parameter.Item.WeaponCamouflage.Spec();
		}
	}
}
