/*
 * Response subclass returning ChargeContent entries alongside an isRegisterAge flag; each entry
 * names a product and its AC amount.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
    public class GetChargeContentListResponse : Response
    {
        /// <summary>
        /// チャージコンテンツ
        /// </summary>
        public List<ChargeContent> chargeContent;
        /// <summary>
        /// 年齢登録可否
        /// </summary>
        public bool isRegisterAge;
    }
}
