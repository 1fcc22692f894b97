/*
 * Response subclass that returns the shop catalogue as a list of ACShopItem entries.
 */
using System.Collections.Generic;
using Talreria.Common.O.Item;

namespace Talreria.Common.O.Response
{
    public class GetACShopItemListResponse : Response
    {
        /// <summary>
        /// ACSｑショップ品目
        /// </summary>
        public List<ACShopItem> acShopItem;
    }
}
