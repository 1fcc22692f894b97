namespace Parameter.Item.MagFD
{
	// 効果
	[global::System.Serializable]
	public class Spec : Parameter.Item.Stack.Spec
    {
		// スキルインデックス
		public int SkillIndex;

		// 餌の種類ID
		public int BaitID;
    }
}
