namespace Parameter.Item.MagTA
{
	// 効果
	[global::System.Serializable]
	public class Spec : Parameter.Item.Stack.Spec
    {
		// 発動するアクションの種類
		public int TriggerAction;

		// （MAG_TA_ワークシート.csv参照）
		public int Level;

		// （MAG_TA_ワークシート.csv参照）
		public int Condition;
    }
}
