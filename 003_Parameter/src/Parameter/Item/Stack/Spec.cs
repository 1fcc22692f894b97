namespace Parameter.Item.Stack
{
	// 効果
	[global::System.Serializable]
	public class Spec
    {
		// 連結値
		public int Carryable = 0;

		// 表示種別
		public int DisplayCategory = 0;

		// 使用可否
		public int Usable = 0;
    }
}
