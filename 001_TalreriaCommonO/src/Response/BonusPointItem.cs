using System;
using Talreria.Common.O.Item;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// ボーナスポイント達成報酬アイテムクラス
    /// </summary>
    public class BonusPointItem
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
        /// 目標ボーナスポイント数
        /// </summary>
        public uint targetBonusPointNum;

        /// <summary>
        /// 報酬受け取り済み
        /// </summary>
        public bool hasReceived;
    }
}
