/*
 * Boost item record with fixed, stack-count and effect parts built by the constructor. Spec pairs
 * each stat's fixed int boost with a float ratio and adds EffectTimeMinute.
 */
namespace Parameter.Item.Boost
{
	// 基本パラメータ
	[global::System.Serializable]
	public class BaseData : Parameter.Item.CommonData
	{
		// 固定パラメータ
		public Parameter.Item.Boost.Static Static;
		
		// 動的パラメータ
		public Parameter.Item.Boost.Dynamic Dynamic;
		
		// 効果情報
		public Parameter.Item.Boost.Spec Spec;
		
		public BaseData()
		{
            Static = new Parameter.Item.Boost.Static();
            Dynamic = new Parameter.Item.Boost.Dynamic();
            Spec = new Parameter.Item.Boost.Spec();
		}
	}
}
