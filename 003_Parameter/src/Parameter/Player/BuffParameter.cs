namespace Parameter.Player
{
	// バフステータス
	[global::System.Serializable]
	public class BuffParameter
	{
		// キャラクターのマスターナンバー
		public long masterno = 0;

		// バフステータスのID
		public Definition.BuffID buffId = 0;

		// バフステータスのパラメータ
		public float buffParam = 0;

		// バフステータスの時間
		public int buffTime = 0;

		// バフステータスの最終状態の判別フラグ
		public int buffLatestFlag = 0;
	}
}
