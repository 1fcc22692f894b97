/*
 * Response subclass returning a 64-bit Meseta value and a list of CharaItemCommon items.
 */
using Talreria.Common.O.Item;
using System;
using System.Collections.Generic;
namespace Talreria.Common.O.Response
{
    /// <summary>
    /// 報酬受け取りのレスポンス用
    /// </summary>
    public class PurchaseItemResponse : Response
    {
        public Int64 Meseta;
        public List<CharaItemCommon> charaItems;
    }
}
