namespace Parameter.Item
{
	// 装備
	[global::System.Serializable]
	public class Equipment
	{
		// 有効何かしらの武器を装備しているか
		public bool Enable = false;

		// アイテムナンバー
		public long ItemNO = 0;
	}
}
