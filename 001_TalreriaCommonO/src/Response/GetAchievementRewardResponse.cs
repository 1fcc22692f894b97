using System;
using System.Collections.Generic;
using Talreria.Common.O.Item;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Achievement reward result. Each currency value after the change is valid only when its byte
    /// update flag is set; if the flag is clear, keep the client's current amount.
    /// </summary>
    public class GetAchievementRewardResponse : Response
    {
        /// <summary>
        /// 獲得アイテム
        /// </summary>
        public List<CharaItemCommon> rewardItems;
        /// <summary>
        /// メセタ更新フラグ
        /// </summary>
        public byte updateEnableMeseta;
        /// <summary>
        /// 更新後メセタ
        /// </summary>
        public Int64 updateMeseta;
        /// <summary>
        /// フォトンジェム更新フラグ
        /// </summary>
        public byte updateEnablePhotonGem;
        /// <summary>
        /// 更新後フォトンジェム数
        /// </summary>
        public Int64 updatePhotonGem;
        /// <summary>
        /// ボーナスポント更新フラグ
        /// </summary>
        public byte updateEnableBonusPoint;
        /// <summary>
        /// 更新後ボーナスポイント
        /// </summary>
        public Int64 updateBonusPoint;
    }
}
