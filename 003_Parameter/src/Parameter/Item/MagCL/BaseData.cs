/*
 * MagCL item record with fixed, stack-count and effect parts built by the constructor. Dynamic
 * inherits IsLock and Count, and Spec adds SkillIndex and OperationID.
 */
namespace Parameter.Item.MagCL
{
	// 基本パラメータ
	[global::System.Serializable]
	public class BaseData : Parameter.Item.CommonData
	{
		// 固定パラメータ
		public Parameter.Item.MagCL.Static Static;
		
		// 動的パラメータ
		public Parameter.Item.MagCL.Dynamic Dynamic;
		
		// 効果情報
		public Parameter.Item.MagCL.Spec Spec;
		
		public BaseData()
		{
            Static = new Parameter.Item.MagCL.Static();
            Dynamic = new Parameter.Item.MagCL.Dynamic();
            Spec = new Parameter.Item.MagCL.Spec();
		}
	}
}
