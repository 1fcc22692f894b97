namespace Parameter.Item.MagHT
{
	// 効果
	[global::System.Serializable]
	public class Spec : Parameter.Item.Stack.Spec
    {
		// スキルインデックス
		public int SkillIndex;

		// マグ経験値
		public int MagIndex;
    }
}
