/*
 * Addon item record: the inherited common fields plus fixed, changing, equip-condition and effect
 * parts, each created by the constructor. Dynamic's ElementList still starts null, so check it
 * before adding elements.
 */
namespace Parameter.Item.Addon
{
	// 基本パラメータ
	[global::System.Serializable]
	public class BaseData : Parameter.Item.CommonData
	{
		// 固定パラメータ
		public Parameter.Item.Addon.Static Static;
		
		// 動的パラメータ
		public Parameter.Item.Addon.Dynamic Dynamic;
		
		// 装着可能情報
		public Parameter.Item.EquipInformation EquipInformation;

		// 効果情報
		public Parameter.Item.Addon.Spec Spec;
		
		public BaseData()
		{
            Static = new Parameter.Item.Addon.Static();
            Dynamic = new Parameter.Item.Addon.Dynamic();
            EquipInformation = new Parameter.Item.EquipInformation();
            Spec = new Parameter.Item.Addon.Spec();
		}
	}
}
