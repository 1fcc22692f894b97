/*
 * Weapon item record with fixed, changing, equip-condition and effect parts built by the
 * constructor. Dynamic still leaves ElementList and Potential null, and Spec starts FixedElement
 * at 1.
 */
namespace Parameter.Item.Weapon
{
	// 基本パラメータ
	[global::System.Serializable]
	public class BaseData : Parameter.Item.CommonData
	{
		// 固定パラメータ
		public Parameter.Item.Weapon.Static Static;
		
		// 動的パラメータ
		public Parameter.Item.Weapon.Dynamic Dynamic;
		
		// 装着可能情報
		public Parameter.Item.EquipInformation EquipInformation;

		// 効果情報
		public Parameter.Item.Weapon.Spec Spec;
		
		public BaseData()
		{
            Static = new Parameter.Item.Weapon.Static();
            Dynamic = new Parameter.Item.Weapon.Dynamic();
            EquipInformation = new Parameter.Item.EquipInformation();
            Spec = new Parameter.Item.Weapon.Spec();
		}
	}
}
