namespace Parameter.Mag
{
	// 個性情報
	[global::System.Serializable]
	public class Personal
	{
		// 名前
		public string Name = "";

		// alpha値とRGB値はまとめて1byte毎に分割
		public float ColorAlpha = 0.0f;
		/// <summary>
		/// The colour channels are stored as separate floats, although the comment above describes
		/// them as packed one byte each.
		/// </summary>
		public float ColorRed = 0.0f;
		/// <summary>
		/// Green channel, a float defaulting to 0.
		/// </summary>
		public float ColorGreen = 0.0f;
		/// <summary>
		/// Blue channel, a float defaulting to 0.
		/// </summary>
		public float ColorBlue = 0.0f;

		// アイテムナンバー（int64）
		public long ItemNo = 0;

		// マグ種類　0:デフォルト　1:カスタム　2:スクラッチ
		public int Type = 0;

		// ID
		public int ID = 0;

		// 色が変更されているか
		public bool IsColorFlg = false;

		// 色選択表示位置
		public int ColorPickerX = 0;
		/// <summary>
		/// Vertical position of the colour picker, paired with ColorPickerX.
		/// </summary>
		public int ColorPickerY = 0;
		/// <summary>
		/// Saturation setting for the same picker, an int defaulting to 0.
		/// </summary>
		public int ColorSaturation = 0;

		// マグ以外で登録した自動装備が反映された場合は「True」
		public bool IsEquipment = false;
	}
}
