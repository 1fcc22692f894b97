/*
 * Response subclass returning sales log entries as UserShopSalesLogParam plus salesLogNum, the
 * count of logs meant for display.
 */
using System.Collections.Generic;
using Talreria.Common.O.Shop;

namespace Talreria.Common.O.Response
{
    public class GetUserShopSalesLogResponse : Response
    {
        /// <summary>
        /// 表示する販売ログの件数
        /// </summary>
        public int salesLogNum;

        /// <summary>
        /// 販売ログのリスト
        /// </summary>
        public List<UserShopSalesLogParam> salesLogs;
    }
}
