/*
 * One grind booster entry pairing an item master number with an int effectValue;
 * GetGrindPossibleItemListResponse lists these.
 */
using System;

using Talreria.Common.O.Item;

namespace Talreria.Common.O.Response
{
    public class GrindOptionItem
    {
        /// <summary>
        ///確率増加用アイテムのマスターNO
        /// </summary>
        public Int64 masterNo;
        /// <summary>
        ///確率アップの枠増加分を細かくしたパラメータ
        /// </summary>
        public int effectValue;    
    }
}
