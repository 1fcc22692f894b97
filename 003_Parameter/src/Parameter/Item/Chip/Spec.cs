namespace Parameter.Item.Chip
{
	// 効果
	[global::System.Serializable]
	public class Spec
    {
		// 必要スロット数
		public int Cost = 0;

		// 開始レベル
		public int StartLevel = 0;
		// 最大レベル
		public int MaxLevel = 0;

		// 基礎属性値
		public int Element = 0;

		// 属性値基礎パラメータ
		public int ElementBaseParam = 0;

		// HP基礎パラメータ
		public int HpBaseParam = 0;

		// CP基礎パラメータ
		public int CpBaseParam = 0;

		// チップレベルアップテーブル
		public int LevelUpTable = 0;

		// 属性値成長率
		public float ElementGrowth = 0;

		// HP成長率
		public float HpGrowth = 0;

		// CP成長率
		public float CpGrowth = 0;

		// 必要経験値（%チップレベルアップテーブル）
		public int ParamUpTable = 0;

		// 合成素材増加値（Default：5）
		public int SynthesisParam = 0;

		// レベル３解放に必要なマテリアル
		public ushort ReleaseMaterialID1 = 0;

		// レベル９解放に必要なマテリアル
		public ushort ReleaseMaterialID2 = 0;

		// レベル１２解放に必要なマテリアル
		public ushort ReleaseMaterialID3 = 0;

		// レベル１５解放に必要なマテリアル
		public ushort ReleaseMaterialID4 = 0;

		// （予約）マテリアル１
		public ushort ReleaseMaterialID5 = 0;

		// チップレベル制限開放テーブル「0」はオール１２
		public int ReleaseTable = 0;

		// 進化時のID
		public ushort EvolutionID = 0;

		// これを入手済みかどうかを見て、優待チップをアイテム取得一覧に載せるか判定する
		public bool IsAlreadyHave = false;
	}
}
