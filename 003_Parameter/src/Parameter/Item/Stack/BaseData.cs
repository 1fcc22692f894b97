/*
 * Generic stack record whose four parts are built by the constructor. Dynamic.Count is a short,
 * which caps a stack at 32767, and the per-kind Spec and Dynamic classes derive from these parts.
 */
namespace Parameter.Item.Stack
{
	// 基本パラメータ
	[global::System.Serializable]
	public class BaseData : Parameter.Item.CommonData
    {
		// 固定パラメータ
		public Stack.Static Static;

		// 動的パラメータ
		public Stack.Dynamic Dynamic;

		// 装着可能情報
		public Parameter.Item.EquipInformation EquipInformation;

		// 効果情報
		public Stack.Spec Spec;

        public BaseData()
        {
            Static = new Stack.Static();
            Dynamic = new Stack.Dynamic();
            EquipInformation = new Parameter.Item.EquipInformation();
            Spec = new Stack.Spec();
        }
    }
}
