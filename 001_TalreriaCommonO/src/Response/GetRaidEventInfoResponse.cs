using System.Collections.Generic;
using Talreria.Common.O.Event;
namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Raid event overview. Play counts are split by difficulty, and playNumTotal sums all of them;
    /// for example 2 + 3 + 1 gives 6. Banners are optional single objects or lists, and encounter
    /// flags report normal and relief urgent quests apart. Reward lists cover bonus points, overall
    /// achievements and daily achievements.
    /// </summary>
    public class GetRaidEventInfoResponse : Response
    {
        /// <summary>
        /// 進行中イベント情報（名称）
        /// </summary>
        public string eventName;

        /// <summary>
        /// 作戦スコア（イベント全滅数加算値＋ミッションフィニッシュ数加算値）
        /// </summary>
        public uint operationScore;

        /// <summary>
        /// プレイヤー最大エクストラドライブポイント ※イベント限定値
        /// </summary>
        public int maxExtraDrive;

        /// <summary>
        /// 現在積み上げている作戦スコアポイント数（最大/条件）
        /// </summary>
        public uint requiredToMaxExtraDrive;

        /// <summary>
        /// 持っているボーナスポイントの数
        /// </summary>
        public uint bonusPointNum;

        /// <summary>
        /// 持っているキングラピィメダルの数
        /// </summary>
        public uint kingRappyMedalNum;

        /// <summary>
        /// 討伐ポイント合計値
        /// </summary>
        public uint totalSubjugationPoint;

        /// <summary>
        ///  最大討伐ポイントの現在の報酬獲得要求ポイント
        /// </summary>
        public uint maxSubjugationPoint;

        /// <summary>
        ///  最短討伐時間
        /// </summary>
        public uint shortestSubjugationTime;

        /// <summary>
        /// イージー難易度クエストプレイ数
        /// </summary>
        public uint playNumEasy;

        /// <summary>
        /// ノーマル難易度クエストプレイ数
        /// </summary>
        public uint playNumNormal;

        /// <summary>
        /// ハード難易度クエストプレイ数
        /// </summary>
        public uint playNumHard;

        /// <summary>
        /// 全難易度合計クエストプレイ数
        /// </summary>
        public uint playNumTotal;

        /// <summary>
        /// キャンペーンバナー
        /// </summary>
        public List<Bunner> campaignBanners;

        /// <summary>
        /// お知らせバナー
        /// </summary>
        public Bunner informationBanner;

        /// <summary>
        /// スクラッチバナー
        /// </summary>
        public Bunner scratchBanner;

        /// <summary>
        /// ボーナスポイント報酬リスト情報
        /// </summary>
        public List<BonusPointItem> bonusPointItems;

        /// <summary>
        /// 全体実績報酬リスト情報
        /// </summary>
        public List<AchievementItem> achievementItems;

        /// <summary>
        /// 業務日報酬リスト情報
        /// </summary>
        public List<DailyAchievementItem> dailyAchievementItem;

        /// <summary>
        /// 緊急クエスト迎撃イベント発生有無
        /// </summary>
        public bool encountUrgentQuest;

        /// <summary>
        /// 戦線支援強襲の出現有無
        /// </summary>
        public bool encountReliefUrgentQuest;

        /// <summary>
        /// Whether information from a previous event is available.
        /// </summary>
        public bool hasPreviousInfo;

        /// <summary>
        /// スクラッチイベントボックス引きのラピィメダルコスト
        /// </summary>
        public uint boxScratchCost;

        /// <summary>
        /// イベントステート
        /// </summary>
        public byte eventState;
    }

}
