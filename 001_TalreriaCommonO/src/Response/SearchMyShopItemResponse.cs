namespace Talreria.Common.O.Response
{
    /// <summary>
    /// My Shop search result: the exhibits that match the conditions.
    /// </summary>
    public class SearchMyShopItemResponse : Response
    {
        /// <summary>
        /// 検索条件に合った出品物
        /// </summary>
        public System.Collections.Generic.List<Talreria.Common.O.Shop.MyShopItemParam> itemList;
    }
}
