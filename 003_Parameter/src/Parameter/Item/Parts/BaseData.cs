/*
 * Parts item record: inherited common fields plus fixed, changing, equip-condition and effect
 * parts, all created by the constructor. The Dynamic part's Indexer colour field is not set by
 * this constructor.
 */
namespace Parameter.Item.Parts
{
	// 基本パラメータ
	[global::System.Serializable]
	public class BaseData : Parameter.Item.CommonData
	{
		// 固定パラメータ
		public Parameter.Item.Parts.Static Static;
		
		// 動的パラメータ
		public Parameter.Item.Parts.Dynamic Dynamic;
		
		// 装着可能情報
		public Parameter.Item.EquipInformation EquipInformation;
		
		// 効果情報
		public Parameter.Item.Parts.Spec Spec;
		
		public BaseData()
		{
            Static = new Parameter.Item.Parts.Static();
            Dynamic = new Parameter.Item.Parts.Dynamic();
            EquipInformation = new Parameter.Item.EquipInformation();
            Spec = new Parameter.Item.Parts.Spec();
		}
	}
}
