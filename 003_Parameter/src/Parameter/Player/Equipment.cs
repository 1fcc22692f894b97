namespace Parameter.Player
{
	//装備
	[global::System.Serializable]
	public class Equipment
    {
		// 装備中のパレットのインデックス
		public int PaletteIndex = 0;

		// 装備パレット枠情報
		public global::System.Collections.Generic.List<Parameter.Item.EquipmentPalette> Palette = new global::System.Collections.Generic.List<Parameter.Item.EquipmentPalette>();

		// アドオン（胴）
		public Parameter.Item.Equipment AddonBody = new Parameter.Item.Equipment();

		// アドオン（腕）
		public Parameter.Item.Equipment AddonArm = new Parameter.Item.Equipment();

		// アドオン（脚）
		public Parameter.Item.Equipment AddonLeg = new Parameter.Item.Equipment();

		// 装飾
		public Parameter.Item.Equipment Costume = new Parameter.Item.Equipment();

		// パーツ（胴）
		public Parameter.Item.Equipment PartsBody = new Parameter.Item.Equipment();

		// パーツ（腕）
		public Parameter.Item.Equipment PartsArm = new Parameter.Item.Equipment();

		// パーツ（脚）
		public Parameter.Item.Equipment PartsLeg = new Parameter.Item.Equipment();

		//　インベントリ
		public Parameter.Item.Inventory Inventory = new Parameter.Item.Inventory();
    }
}
