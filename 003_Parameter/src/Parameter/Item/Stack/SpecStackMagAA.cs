/*
 * Adds autoattackcategory and autoattackindex ints, both 0 by default, to Stack.Spec.
 */
namespace Parameter.Item.Stack
{
	[global::System.Serializable]
	public class SpecStackMagAA : Spec
    {
		// 自動攻撃カテゴリ
		public int autoattackcategory = 0;

		// インデックス
		public int autoattackindex = 0;
    }
}
