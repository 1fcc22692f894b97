/*
 * MagAA item record with fixed, stack-count and effect parts built by the constructor. Dynamic
 * inherits IsLock and Count, and Spec adds AutoAttackCategory and Index.
 */
namespace Parameter.Item.MagAA
{
	// 基本パラメータ
	[global::System.Serializable]
	public class BaseData : Parameter.Item.CommonData
	{
		// 固定パラメータ
		public Parameter.Item.MagAA.Static Static;
		
		// 動的パラメータ
		public Parameter.Item.MagAA.Dynamic Dynamic;
		
		// 効果情報
		public Parameter.Item.MagAA.Spec Spec;
		
		public BaseData()
		{
            Static = new Parameter.Item.MagAA.Static();
            Dynamic = new Parameter.Item.MagAA.Dynamic();
            Spec = new Parameter.Item.MagAA.Spec();
		}
	}
}
