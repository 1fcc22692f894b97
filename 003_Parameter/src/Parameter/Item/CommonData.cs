namespace Parameter.Item
{
	// 共通パラメータ
	[global::System.Serializable]
	public class CommonData
	{
		// アイテムID
		public Definition.Item.ItemID ItemID = 0;

		// kind
		public Definition.Item.KindID Kind = 0;

		// type
		public Definition.Item.TypeID Type = 0;

		// sub
		public Definition.Item.SubID Sub = 0;

		// 120種類×82種別「個数.xlsx」の「IDVALUE」相当
		public ushort Index = 0;

		// アイテムナンバー
		public long ItemNO;

		// 名前
		public string Name = "";

		// レアリティ
		public int Rarity = 0;

		// ソート順序
		public int SortOrder = 0;

		// アイコン画像ID
		public ulong IconID = 0;

		// 値段
		public ulong Price = 0;

		// 在庫保存禁止
		public bool IsProhibitStock = false;

		// 運送業禁止
		public bool IsProhibitBusiness = false;

		// 売却禁止
		public bool IsProhibitSale = false;

		// 破棄禁止
		public bool IsProhibitDiscard = false;

		// 希少品転送禁止
		public bool IsProhibitRareTransfer = false;

		// クエストアイテム
		public bool IsQuestItem = false;

		// 配布禁止
		public bool IsProhibitDistribution = false;

		// 交易所禁止
		public bool IsProhibitTrade = false;

		// Pack強制移動可能フラグ
		public bool IsPackOverFlow = false;

		// 売却価格（見つからなかった場合0）
		public long SalePrice;

		// PC専用アイテムフラグ
		public bool IsPCOnly = false;

		// 有料スクラッチ購入フラグ
		public bool IsPaidScratch = false;
	}
}
