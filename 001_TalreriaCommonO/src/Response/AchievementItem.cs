using System;
using Talreria.Common.O.Item;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// 実績アイテムクラス
    /// </summary>
    public class AchievementItem
    {
        /// <summary>
        /// 報酬のアイテム
        /// </summary>
        public CharaItemCommon itemCommon;

         /// <summary>
        /// 報酬アイテム数
        /// </summary>
        public uint itemNum;

        /// <summary>
        /// 実績NO
        /// </summary>
        public Int32 achievementNo;

        /// <summary>
        /// 連合実績NO
        /// </summary>
        public Int32 unionNo;

        /// <summary>
        /// 実績分類
        /// </summary>
        public Int32 achievementCategory;

        /// <summary>
        /// 実績開始日時
        /// </summary>
        public DateTime startDate;

        /// <summary>
        /// 実績終了日時
        /// </summary>
        public DateTime endDate;

        /// <summary>
        /// 目標値
        /// </summary>
        public long targetValue;

        /// <summary>
        /// 経過値
        /// </summary>
        public long currentValue;

        /// <summary>
        /// クリア状態
        /// </summary>
        public bool isComplete;

        /// <summary>
        /// 報酬受け取り済み
        /// </summary>
        public bool hasReceived;
    }
}
