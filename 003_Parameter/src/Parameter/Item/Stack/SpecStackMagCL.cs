/*
 * Adds skillindex and magindex ints, each defaulting to 0, to Stack.Spec.
 */
namespace Parameter.Item.Stack
{
	[global::System.Serializable]
	public class SpecStackMagCL : Spec
    {
		// スキルインデックス
		public int skillindex = 0;

		// マグ経験値 経験値の獲得量をここの値で調整
		public int magindex = 0;
    }
}
