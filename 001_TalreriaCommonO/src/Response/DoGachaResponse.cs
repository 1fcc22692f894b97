using System.Collections.Generic;
using System.Xml.Serialization;
using Talreria.Common.O.Item;
using Talreria.Common.O.Mag;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Gacha draw result. Every currency and ticket comes in a pair: a byte UpdateEnable flag and
    /// the value after the draw. Read the value only when its flag is nonzero, because an unset
    /// value stays 0 and would wrongly show an empty balance. Items dropped over the stack limit
    /// are kept apart from gachaItemList.
    /// </summary>
    public class DoGachaResponse : Response
    {

        /// <summary>
        /// ガチャーボーナス
        /// </summary>
        public int gachaBonus;

        /// <summary>
        /// 発生したアイテムリスト
        /// </summary>
        public List<CharaItemCommon> gachaItemList;


        /// <summary>
        /// 所持数制限で破棄したアイテムのリスト
        /// </summary>
        public List<CharaItemCommon> gachaItemOverStackList;

        /// <summary>
        /// システムメール未読有時フラグ
        /// </summary>
        public byte systemMail;

        /// <summary>
        /// 装備解除の有無
        /// </summary>
        public byte equipRelease;

        /// <summary>
        /// ポイント更新フラグ
        /// </summary>
        public byte UpdateEnableACPoint;

        /// <summary>
        /// 更新後のACポイント
        /// </summary>
        public int UpdateACPoint;

        /// <summary>
        /// FUNポイント更新フラグ
        /// </summary>
        public byte UpdateEnableFUNPoint;

        /// <summary>
        /// 更新後のFUNポイント
        /// </summary>
        public int UpdateFUNPoint;

        /// <summary>
        /// フォトンジェム更新フラグ
        /// </summary>
        public byte UpdateEnablePhotonGem;

        /// <summary>
        /// 更新後のフォトンジェム
        /// </summary>
        public int UpdatePhotonGem;

        /// <summary>
        /// ノーマルガチャチケットの更新フラグ
        /// </summary>
        public byte UpdateEnableNormalTicket;

        /// <summary>
        /// 更新後のノーマルガチャチケット数
        /// </summary>
        public int UpdateNormalTicket;

        /// <summary>
        /// ゴールドガチャチケットの更新フラグ
        /// </summary>
        public byte UpdateEnableGoldTicket;

        /// <summary>
        /// 更新後のゴールドガチャチケット数
        /// </summary>
        public int UpdateGoldTicket;
        /// <summary>
        /// 初回ガチャかどうか
        /// </summary>
        public bool IsInitGacha;
    }
}
