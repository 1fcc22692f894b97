/*
 * MagPB item record with fixed, stack-count and effect parts built by the constructor. Dynamic
 * inherits IsLock and Count, and Spec adds PhotonBlastType and Index.
 */
namespace Parameter.Item.MagPB
{
	// 基本パラメータ
	[global::System.Serializable]
	public class BaseData : Parameter.Item.CommonData
	{
		// 固定パラメータ
		public Parameter.Item.MagPB.Static Static;
		
		// 動的パラメータ
		public Parameter.Item.MagPB.Dynamic Dynamic;
		
		// 効果情報
		public Parameter.Item.MagPB.Spec Spec;
		
		public BaseData()
		{
            Static = new Parameter.Item.MagPB.Static();
            Dynamic = new Parameter.Item.MagPB.Dynamic();
            Spec = new Parameter.Item.MagPB.Spec();
		}
	}
}
