/*
 * MagFD item record with fixed, stack-count and effect parts built by the constructor. Dynamic
 * inherits IsLock and Count, and Spec adds SkillIndex and BaitID.
 */
namespace Parameter.Item.MagFD
{
	// 基本パラメータ
	[global::System.Serializable]
	public class BaseData : Parameter.Item.CommonData
	{
		// 固定パラメータ
		public Parameter.Item.MagFD.Static Static;
		
		// 動的パラメータ
		public Parameter.Item.MagFD.Dynamic Dynamic;
		
		// 効果情報
		public Parameter.Item.MagFD.Spec Spec;
		
		public BaseData()
		{
            Static = new Parameter.Item.MagFD.Static();
            Dynamic = new Parameter.Item.MagFD.Dynamic();
            Spec = new Parameter.Item.MagFD.Spec();
		}
	}
}
