namespace Parameter.Item.Weapon
{
	// 動的パラメータ
	[global::System.Serializable]
	public class Dynamic
	{
		// 鍵がかかっているか（フレームだけか）
		public bool IsLock = false;

		// マジック属性
		public Definition.MagicAttribute Attribute = 0;

		// マジック属性値
		public byte AttributeValue = 0;

		// 精錬回数
		public byte Grind = 0;

		// リスト（追加装着アイテム要素）
		public global::System.Collections.Generic.List<object> ElementList = null;

		// ポテンシャル（object）
		public object Potential = null;

		// PSO2IDが指定されている（1）か
		public byte IsPSO2Equip = 0;
	}
}
