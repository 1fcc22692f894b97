/*
 * Describes one quest for listing and entry checks: numbers, stage, levels, status, drive cost,
 * caution code, level and class limits, medal totals, and effective-attribute flags with their
 * secrecy flag. RaidQeustSummary and ResultRankThreshold start null, and HighestResultRank has no
 * initialiser, so it takes the enum's zero value. RewardItemSummary holds one reward row and can
 * be filled through either of its constructors.
 */
namespace Parameter.Quest
{
	// クエストの概要
	[global::System.Serializable]
	public class Summary
    {
		// クエストナンバー
		public uint QuestNO = 0;

		// エリアナンバー
		public uint AreaNO = 0;

		// ステージ
		public string Stage = "";

		// 敵周回目
		public uint EnemyLevel = 0;

		// ボス周回目
		public uint BossLevel = 0;

		// ステータス
		// QUEST:クエスト　EVENT:イベントクエスト　FIXED:コンテンツインストール型
		// EMERGENCY:緊急クエスト　REINFORCEMENT:強化クエスト　SYSTEM:システムクエスト
		public Definition.SummaryStatus Status = 0;

		// ドライブ消耗値
		public uint ConsumeDriveValue = 0;
		
		// 警告
		// 0…それなし　1…危険　2…？？？　3…注意
		public byte Caution = 0;

		// 挑める最低レベル
		public uint NeedLevel = 0;

		// 完遂ボーナス値
		public uint MedalTotal = 0;

		// 完遂ボーナスメダルマックス
		public uint CompleteMedalMax = 0;

		// 制覇難易度
		public Definition.HighestResultRank HighestResultRank;

		// 討伐対象の敵キャラID（デフォルト0）
		public int SubjugationTargetEnemyId = 0;

		// 討伐対象の敵キャラIDの露出
		// クエストスキップもチェックは同じ
		public bool IsSubjugationTargetSecrecy = false;

		// 有効属性（炎）ボスにダメージになるか
		public bool IsEffectiveAttrFire = false;

		// 有効属性（氷）ボスにダメージになるか
		public bool IsEffectiveAttrIce = false;

		// 有効属性（雷）ボスにダメージになるか
		public bool IsEffectiveAttrThunder = false;

		// 有効属性（風）ボスにダメージになるか
		public bool IsEffectiveAttrWind = false;

		// 有効属性（光）ボスにダメージになるか
		public bool IsEffectiveAttrLight = false;

		// 有効属性（闇）ボスにダメージになるか
		public bool IsEffectiveAttrDark = false;

		// 有効属性の露出
		// クエストスキップもチェックは同じ
		public bool IsEffectiveAttrSecrecy = false;

		// レイドボス情報
		public Parameter.Quest.RaidBossSummary RaidQeustSummary = null;

		// 結果ランク基準値
		public byte[] ResultRankThreshold = null;

		// クエスト受注に必要なクラス（撃退戦とかショックアウト戦とかの他にもクラス縛りあり）
		public Definition.ArksClass ClassLimit = 0;

		// クエスト受注に必要なクラス(予約:クラスが２つ以上）
		public Definition.ArksClass ClassLimit2 = 0;

		// ピックアップアイテムのマスターナンバー
		public long PickupItemMasterNo = 0;

		// ピックアップアイテムのアイコン
		public string PickupItemIcon = "";

		// ピックアップアイテムのレアリティ
		public byte PickupItemRarity = 0;
	};
	
	/// <summary>
	/// One reward row: item master number, point threshold, probability, give count and icon, built
	/// either empty or from all five values.
	/// </summary>
	public class RewardItemSummary
	{

		public long MasterNo = 0;

		public uint SubjugationPointThreathold = 0;

		public uint Probability = 0;

		public int GiveNumber = 0;

		public string Icon = "";

		/// <summary>
		/// Declaring the five-argument constructor removes the implicit one, so this empty form
		/// keeps new RewardItemSummary() and object initialisers working, with every field left at
		/// its initialiser value.
		/// </summary>
		public RewardItemSummary(){}
		
		// コンストラクタ
		public RewardItemSummary(
			long masterNo,
			uint subjugationPointThreathold,
			uint probability,
			int giveNumber,
			string icon
			)
		{
			// リスト内の要素をコンストラク
			this.MasterNo = masterNo;
			this.SubjugationPointThreathold = subjugationPointThreathold;
			this.Probability = probability;
			this.GiveNumber = giveNumber;
			// The icon is stored exactly as passed, so a null argument leaves Icon null instead of
			// the empty string the parameterless form gives.
			this.Icon = icon;
		}
	};
}
