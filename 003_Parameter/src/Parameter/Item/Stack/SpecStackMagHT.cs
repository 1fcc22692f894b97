/*
 * Adds skillindex and magindex ints to Stack.Spec, matching the FD and CL variants.
 */
namespace Parameter.Item.Stack
{
	[global::System.Serializable]
	public class SpecStackMagHT : Spec
    {
		// スキルインデックス
		public int skillindex = 0;

		// マグ経験値
		public int magindex = 0;
    }
}
