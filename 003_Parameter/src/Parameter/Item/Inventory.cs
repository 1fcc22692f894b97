namespace Parameter.Item
{
	//　インベントリ
	[global::System.Serializable]
	public class Inventory
    {
		//　アイテム
		public global::System.Collections.Generic.Dictionary<long, Parameter.Item.CommonData> Item = new global::System.Collections.Generic.Dictionary<long, Parameter.Item.CommonData>();

		//　アイテム最大数
		public int ItemMax = 0;

		//　アイテムオーバーフラグ
		public bool IsItemOverFlow = false;

		//　アイテム追加可能フラグ
		public bool IsItemAddable = false;

		//　チップ最大数
		public int ChipMax = 0;

		//　チップオーバーフラグ
		public bool IsChipOverFlow = false;
    }
}
