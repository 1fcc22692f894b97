/*
 * MagTA item record with fixed, stack-count and effect parts built by the constructor. Spec adds
 * three ints, TriggerAction, Level and Condition, to the stack fields.
 */
namespace Parameter.Item.MagTA
{
	// 基本パラメータ
	[global::System.Serializable]
	public class BaseData : Parameter.Item.CommonData
	{
		// 固定パラメータ
		public Parameter.Item.MagTA.Static Static;
		
		// 動的パラメータ
		public Parameter.Item.MagTA.Dynamic Dynamic;
		
		// 効果情報
		public Parameter.Item.MagTA.Spec Spec;
		
		public BaseData()
		{
            Static = new Parameter.Item.MagTA.Static();
            Dynamic = new Parameter.Item.MagTA.Dynamic();
            Spec = new Parameter.Item.MagTA.Spec();
		}
	}
}
