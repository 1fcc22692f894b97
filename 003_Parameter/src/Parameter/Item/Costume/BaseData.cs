/*
 * Costume item record with fixed, changing, equip-condition and effect parts created by the
 * constructor. Dynamic and Spec each declare a ColorPicker.Indexer field that neither they nor
 * this constructor initialise.
 */
namespace Parameter.Item.Costume
{
	// 基本パラメータ
	[global::System.Serializable]
	public class BaseData : Parameter.Item.CommonData
	{
		// 固定パラメータ
		public Parameter.Item.Costume.Static Static;
		
		// 動的パラメータ
		public Parameter.Item.Costume.Dynamic Dynamic;
		
		// 装着可能情報
		public Parameter.Item.EquipInformation EquipInformation;

		// 効果情報
		public Parameter.Item.Costume.Spec Spec;
		
		public BaseData()
		{
            Static = new Parameter.Item.Costume.Static();
            Dynamic = new Parameter.Item.Costume.Dynamic();
            EquipInformation = new Parameter.Item.EquipInformation();
            Spec = new Parameter.Item.Costume.Spec();
		}
	}
}
