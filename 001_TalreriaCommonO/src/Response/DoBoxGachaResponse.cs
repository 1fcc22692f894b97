using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Talreria.Common.O.Item;
using Talreria.Common.O.Mag;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Box gacha draw result. Items dropped for exceeding the stack limit are listed apart from
    /// granted ones. Each Update value applies only when its matching UpdateEnable flag is set.
    /// </summary>
    public class DoBoxGachaResponse : Response
    {
        /// <summary>
        /// ボックスガチャの実行結果
        /// </summary>
        public List<CharaItemCommon> boxGachaItemList;

        /// <summary>
        /// 所持数制限で破棄したアイテムのリスト
        /// </summary>
        public List<CharaItemCommon> boxGachaItemOverStackList;

        /// <summary>
        /// システムメール未読有時フラグ
        /// </summary>
        public byte systemMail;


        /// <summary>
        /// ポイント更新フラグ
        /// </summary>
        public byte UpdateEnableBonusPoint;

        /// <summary>
        /// 更新後のボーナスポイント
        /// </summary>
        public Int64 UpdateBonusPoint;

        /// <summary>
        /// キングラピィメダル更新フラグ
        /// </summary>
        public byte UpdateEnableKingRappyMedal;

        /// <summary>
        /// 更新後のキングラピィメダル
        /// </summary>
        public Int64 UpdateKingRappyMedal;

        /// <summary>
        /// ガチャがステップアップしたかの結果。
        /// </summary>
        public bool IsStepUp;
    }
}
