/*
 * Data holder for one gacha category, listed by GetGachaCategoryResponse. Most values come in
 * pairs: a single-draw field and a gacha11 counterpart for number, price, init flag, ticket count,
 * and campaign flag and count. Flags are bytes or bools; names and three URLs are strings.
 */
using System;
using Talreria.Common.O.Event;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// ガチャカテゴリ構造体
    /// </summary>
    public class GachaCategory
    {
        public int gachaNo;
        public int gacha11No;
        public int gachaType;
        public Int64 gachaPrice;
        public Int64 gacha11Price;
        public bool gachaInitFlag;
        public bool gacha11InitFlag;
        public int ticketType;
        public int ticketNum;
        public int ticket11Num;
        public string gachaName;
        public string assignName;
        public byte mainFlag;
        public byte campaignFlag;
        public int campaignNum;
        public byte campaign11Flag;
        public int campaign11Num;
        public byte initFlag;
        public byte debugFlag;
        public string lineUpUrl;
        public string bannerUrl;
        public string backGroundUrl;
    }
}
