namespace Parameter.Item.MagCL
{
	// 効果
	[global::System.Serializable]
	public class Spec : Parameter.Item.Stack.Spec
    {
		// スキルインデックス
		public int SkillIndex;

		// database.xlsx.csvの『MAG_OPERATIONTABLE_ワークシート』の行に対応
		public int OperationID;
    }
}
