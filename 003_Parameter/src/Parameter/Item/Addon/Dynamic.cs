namespace Parameter.Item.Addon
{
	// 動的パラメータ
	[global::System.Serializable]
	public class Dynamic
    {
		// 鍵がかかっているか（フレームだけか）
		public bool IsLock = false;

		// 精錬回数
		public byte Grind = 0;

		// リスト（追加装着アイテム要素）
		public global::System.Collections.Generic.List<object> ElementList = null;

		// PSO2IDが指定されている（1）か
		public byte IsPSO2Equip = 0;
	}
}
