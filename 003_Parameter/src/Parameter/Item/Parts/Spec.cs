namespace Parameter.Item.Parts
{
	// 効果
	[global::System.Serializable]
	public class Spec
    {
		// リソース
		public int ResourceAssign = 0;
    }
}
