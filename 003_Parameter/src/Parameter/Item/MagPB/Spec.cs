namespace Parameter.Item.MagPB
{
	// 効果
	[global::System.Serializable]
	public class Spec : Parameter.Item.Stack.Spec
    {
		// フォトンブラストの種類
		public int PhotonBlastType;

		// database.xlsx.csvの『MAG_PB_ワークシート』の行に対応
		public int Index;
    }
}
