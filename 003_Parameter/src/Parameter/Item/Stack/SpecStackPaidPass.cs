namespace Parameter.Item.Stack
{
	/// <summary>
	/// The pass function codes listed here are 0, 1, 100 and 200, and they are not the same as the
	/// ticket codes.
	/// </summary>
	[global::System.Serializable]
	public class SpecStackPaidPass : Spec
    {
		// 有料サービス機能判別フラグ 0:初期値 1:インフォメーションページ再発行 100:武器ロック 200:倉庫拡張
		public int paidfunction = 0;

		// 有効日数
		public int effectdays = 0;

		// 効果回復数値（1・2個目は日数で管理、3個目は効果回数で管理）
		public int effectvalue = 0;
    }
}
