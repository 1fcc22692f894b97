/*
 * Adds three trigger ints to Stack.Spec, action, level and condition, all starting at 0.
 */
namespace Parameter.Item.Stack
{
	[global::System.Serializable]
	public class SpecStackMagTA : Spec
    {
		// トリガーされる行動
		public int triggerattackaction = 0;

		// トリガー発生レベル
		public int triggerattacklevel = 0;

		// トリガー発生条件
		public int triggerattackcondition = 0;
    }
}
