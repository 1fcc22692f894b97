namespace Parameter.Mag
{
	// アクション情報
	[global::System.Serializable]
	public class Action
	{
		// フォトンブラストの種類
		public int PhotonBlastType = 0;

		// フォトンブラストのインデックス
		public int PhotonBlastIndex = 0;

		// フォトンブラストのID
		public int PhotonBlastID = 0;

		// 自動攻撃大分類
		public int AoutActionCategory = 0;

		// 自動攻撃ID
		public int AoutActionIndex = 0;

		// トリガーアクション、ワークシート.csvのIDに対応
		public global::System.Collections.Generic.List<int> TriggerAction;

		// トリガーの発動レベル、ワークシート.csv参照
		public global::System.Collections.Generic.List<int> TriggerLevel;

		// トリガーの発動条件、ワークシート.csv参照
		public global::System.Collections.Generic.List<int> TriggerRule;

		// アクションスロット数
		public byte NumActionSlot = 0;

		// 開発中　クラフト時間
		public int CraftTimer = 0;
	}
}
