using System;
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// メール本文のレスポンスクラス
    /// </summary>
    public class GetMailBody
    {
        /// <summary>
        /// 差出人がpsoであるか否か
        /// </summary>
        public byte ispso2;

        /// <summary>
        /// メールNO
        /// </summary>
        public long mailno;

        /// <summary>
        /// メール本文
        /// </summary>
        public string body;

        /// <summary>
        /// アイテム添付情報
        /// </summary>
        public List<GetMailBodyAttachItem> attachitems;
    }


    /// <summary>
    /// メール本文のレスポンスクラス（添付アイテム情報）
    /// </summary>
    public class GetMailBodyAttachItem
    {
       /// <summary>
       /// アイテムマスターNO
       /// </summary>
        public long masterNo;

        /// <summary>
        /// 添付アイテムNO
        /// </summary>
        public int idx;

        /// <summary>
        /// 添付アイテム受領済みフラグ
        /// </summary>
        public byte receiptFlag;

        /// <summary>
        /// アイテム名
        /// </summary>
        public String itemName;

        /// <summary>
        /// 数
        /// </summary>
        public int num;
    }
}
