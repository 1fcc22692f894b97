namespace Parameter.Item.MagAA
{
	// 効果
	[global::System.Serializable]
	public class Spec : Parameter.Item.Stack.Spec
    {
		// 自動攻撃のカテゴリー
		public int AutoAttackCategory;

		// MAG_AA_ワークシート.csvの「アイテムID」に対応
		public int Index;
    }
}
