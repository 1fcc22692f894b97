/*
 * Response subclass carrying the recycle shop catalogue as RecycleShopItem entries together with
 * RecycleConditionGroup condition groups.
 */
using System.Collections.Generic;
using Talreria.Common.O.Item;

namespace Talreria.Common.O.Response
{
    public class GetRecycleShopItemListResponse : Response
    {
        /// <summary>
        /// リサイクル品目
        /// </summary>
        public List<RecycleShopItem> recycleShopItem;
        /// <summary>
        /// 報告条件情報
        /// </summary>
        public List<RecycleConditionGroup> recycleConditionGroups;
    }
}
