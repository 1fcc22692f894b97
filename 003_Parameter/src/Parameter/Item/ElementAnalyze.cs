namespace Parameter.Item
{
	// 要素解析用パラメータ
	[global::System.Serializable]
	public class ElementAnalyze
    {
		// 要素タイプ
		public Definition.Item.ElementType Type = 0;

		// 要素ID
		public int ID = 0;
    }
}
