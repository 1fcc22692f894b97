namespace Parameter.Player
{
	// 蓄積タイプ
	[global::System.Serializable]
	public class Amass
    {
		// 累積経験ポイント
		public int EXP = 0;

		// 累積レベル
		public int Level = 0;

		// 累積メセタ
		public long Meseta = 0;

		// チップ装備コスト値（最大値）
		public int ChipCostMax = 0;

		// 次のレベルになるために必要な残り経験値
		public int RequiredExp = 0;

		// 電源が入ってからの経験値
		public int StartExp = 0;

		// 追加してよいpso2expの値（スクラッチPC用）
		public int Addable2pso2expValue = 0;

		// 追加してよいpso2expの値の最大値（スクラッチPC用）
		public int Addable2pso2expMaxValue = 0;
    }
}
