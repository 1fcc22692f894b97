/*
 * One raid boss appearance in a quest: enemy identity and level, HP, time limit, thresholds,
 * per-rank EXP multipliers and a player attack list that is null until assigned. MaxHp is a uint
 * but CurrentHp is an int, so comparing them needs a cast.
 */
namespace Parameter.Quest
{
	//ボスの出現情報
	[global::System.Serializable]
	public class RaidBoss
	{
		//クエストナンバー
		public int QuestNo = 0;

		//エンカウントの敵ID（includeは敵キャラのみ）
		public int EncountCharaNo = 0;

		//エンカウントの敵キャラ名
		public string EncountCharaName = "";

		//エンカウントの敵キャラレベル
		public int EnemyLevel = 0;

		//敵キャラの最大HP
		public uint MaxHp = 0;

		// ステージ出現ボスの現在のＨＰ
		public int CurrentHp = 0;

		//戦闘終了時間
		public uint BattleTimeLimit = 0;

		// 敵撃退しきい値
		public uint RepulseThreshold = 0;

		// 救援フレアーの出現し得る最大数
		public uint ReliefRequestMax = 0;

		// ランクS時の経験値取得補正値
		public float RankSExpMagnification = 0.0f;
		// ランクA時の経験値取得補正値
		public float RankAExpMagnification = 0.0f;
		// ランクB時の経験値取得補正値
		public float RankBExpMagnification = 0.0f;
		// ランク外の経験値取得補正値
		public float OutOfRankExpMagnification = 0.0f;
		
		//レイドボスの情報
		public global::System.Collections.Generic.List<Parameter.Quest.RaidBossAttackLog> RaidBossAttackLog;
	}
	
	/// <summary>
	/// One player's line in RaidBoss's attack list: name, best result rank and damage dealt.
	/// </summary>
	[global::System.Serializable]
	public class RaidBossAttackLog
	{
		// プレイヤー名
		public string Charaname = "";

		// 最高難易度攻略の結果
		public Definition.HighestResultRank ResultRank;

		// レイドボスに与えたダメージ
		public int damageToRaidBoss = 0;

		/// <summary>
		/// As the only constructor, it removes the implicit parameterless one, so every log must be
		/// built with all four arguments in this order.
		/// </summary>
		public RaidBossAttackLog(string _Charaname, global::System.DateTime _EncountTime, Definition.HighestResultRank _resultRank ,int _damageToRaidBoss)
		{
			Charaname = _Charaname;
			ResultRank = _resultRank;
			damageToRaidBoss = _damageToRaidBoss;
			return;
		}
	}
}
