/*
 * Adds pbtype and pbindex ints, each 0 by default, to Stack.Spec.
 */
namespace Parameter.Item.Stack
{
	[global::System.Serializable]
	public class SpecStackMagPB : Spec
    {
		// 種類
		public int pbtype = 0;

		// インデックス
		public int pbindex = 0;
    }
}
