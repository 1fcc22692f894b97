/*
 * MagHT item record with fixed, stack-count and effect parts built by the constructor. Dynamic
 * inherits IsLock and Count, and Spec adds SkillIndex and MagIndex.
 */
namespace Parameter.Item.MagHT
{
	// 基本パラメータ
	[global::System.Serializable]
	public class BaseData : Parameter.Item.CommonData
	{
		// 固定パラメータ
		public Parameter.Item.MagHT.Static Static;
		
		// 動的パラメータ
		public Parameter.Item.MagHT.Dynamic Dynamic;
		
		// 効果情報
		public Parameter.Item.MagHT.Spec Spec;
		
		public BaseData()
		{
            Static = new Parameter.Item.MagHT.Static();
            Dynamic = new Parameter.Item.MagHT.Dynamic();
            Spec = new Parameter.Item.MagHT.Spec();
		}
	}
}
