namespace Parameter.Item.Costume
{
	// 動的パラメータ
	[global::System.Serializable]
	public class Dynamic
    {
		// 鍵がかかっているか（フレームだけか）
		public bool IsLock = false;

		// カラー指定
		public global::ColorPicker.Indexer Indexer;

		// PSO2IDが指定されている（1）か
		public byte IsPSO2Equip = 0;
	}
}
