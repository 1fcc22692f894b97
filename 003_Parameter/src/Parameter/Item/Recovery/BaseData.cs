/*
 * Recovery item record with fixed, stack-count and effect parts built by the constructor. Spec
 * adds a heal amount, a heal ratio and flags for HP, CP, condition and DP.
 */
namespace Parameter.Item.Recovery
{
	// 基本パラメータ
	[global::System.Serializable]
	public class BaseData : Parameter.Item.CommonData
	{
		// 固定パラメータ
		public Parameter.Item.Recovery.Static Static;
		
		// 動的パラメータ
		public Parameter.Item.Recovery.Dynamic Dynamic;
		
		// 効果情報
		public Parameter.Item.Recovery.Spec Spec;
		
		public BaseData()
		{
            Static = new Parameter.Item.Recovery.Static();
            Dynamic = new Parameter.Item.Recovery.Dynamic();
            Spec = new Parameter.Item.Recovery.Spec();
		}
	}
}
