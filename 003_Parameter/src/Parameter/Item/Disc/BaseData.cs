/*
 * Disc item record with only fixed and changing parts, both built by the constructor; Dynamic
 * stores a byte Level.
 */
namespace Parameter.Item.Disc
{
	// 基本パラメータ
	[global::System.Serializable]
	public class BaseData : Parameter.Item.CommonData
	{
		// 固定パラメータ
		public Parameter.Item.Disc.Static Static;
		
		// 動的パラメータ
		public Parameter.Item.Disc.Dynamic Dynamic;
		
		public BaseData()
		{
            Static = new Parameter.Item.Disc.Static();
            Dynamic = new Parameter.Item.Disc.Dynamic();
		}
	}
}
