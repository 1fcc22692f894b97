namespace Parameter.Item.Costume
{
	// 効果
	[global::System.Serializable]
	public class Spec
    {
		// アセットファイル
		public int ResourceAssign = 0;

		// カラー指定
		public global::ColorPicker.Indexer Indexer;
    }
}
