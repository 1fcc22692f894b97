/*
 * Pass item record with fixed, stack-count and effect parts built by the constructor. Spec adds a
 * paid-function code, a day count and an effect value.
 */
namespace Parameter.Item.Pass
{
	// 基本パラメータ
	[global::System.Serializable]
	public class BaseData : Parameter.Item.CommonData
	{
		// 固定パラメータ
		public Parameter.Item.Pass.Static Static;
		
		// 動的パラメータ
		public Parameter.Item.Pass.Dynamic Dynamic;
		
		// 効果情報
		public Parameter.Item.Pass.Spec Spec;
		
		public BaseData()
		{
            Static = new Parameter.Item.Pass.Static();
            Dynamic = new Parameter.Item.Pass.Dynamic();
            Spec = new Parameter.Item.Pass.Spec();
		}
	}
}
