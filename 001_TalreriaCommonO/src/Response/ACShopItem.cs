using System;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// ACショップ品目情報
    /// </summary>
    public class ACShopItem
    {
        /// <summary>
        /// 表示フラグ
        /// </summary>
        public byte Display;

        /// <summary>
        /// 商品名
        /// </summary>
        public string ItemName;
        /// <summary>
        /// マスターNO
        /// </summary>
        public Int64 MasterNo;

        /// <summary>
        /// アイコン
        /// </summary>
        public string Icon;

        /// <summary>
        /// ACPポイント価格
        /// </summary>
        public Int64 ACPrice;

        /// <summary>
        /// ラピィコイン購入可否
        /// </summary>
        public byte RappyCoinPurchase;

        /// <summary>
        /// ラピィコイン価格
        /// </summary>
        public Int64 RappyCoinPrice;

        /// <summary>
        /// Funポイント価格
        /// </summary>
        public Int64 FunPrice;

        /// <summary>
        /// 使用時効果発生可否
        /// </summary>
        public byte ImmediateEffect;

        /// <summary>
        /// パラメータ0
        /// </summary>
        public Int64 Param0;
        /// <summary>
        /// パラメータ1
        /// </summary>
        public Int64 Param1;
        /// <summary>
        /// パラメータ2
        /// </summary>
        public Int64 Param2;
        /// <summary>
        /// パラメータ3
        /// </summary>
        public Int64 Param3;
        /// <summary>
        /// パラメータ4
        /// </summary>
        public Int64 Param4;

        /// <summary>
        /// おすすめアイテムフラグ
        /// </summary>
        public byte Recomend;
    }
}
