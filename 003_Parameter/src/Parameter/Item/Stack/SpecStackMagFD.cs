/*
 * Same two ints as the CL variant, skillindex and magindex, both starting at 0.
 */
namespace Parameter.Item.Stack
{
	[global::System.Serializable]
	public class SpecStackMagFD : Spec
    {
		// スキルインデックス
		public int skillindex = 0;

		// 餌の種類ID
		public int magindex = 0;
    }
}
