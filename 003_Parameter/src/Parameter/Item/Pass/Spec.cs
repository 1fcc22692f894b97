namespace Parameter.Item.Pass
{
	// 効果
	[global::System.Serializable]
	public class Spec : Parameter.Item.Stack.Spec
    {
		// 有料サービス機能判別フラグ 0:初期値 1:インフォメーションページ再発行 100:武器ロック 200:倉庫拡張
		public int PaidFunction;

		// 有効日数
		public int EffectDays;

		// 効果値（1・2個目は日数で管理、3個目は効果回数で管理）
		public int EffectValue;
    }
}
