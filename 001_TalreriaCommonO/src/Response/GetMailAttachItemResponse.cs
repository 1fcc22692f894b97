using Talreria.Common.O.Item;
using Talreria.Common.O.Mag;

namespace Talreria.Common.O.Response
{
    /// <summary>
    ///メールの添付アイテム取得オブジェクトクラス
    /// </summary>
    public class GetMailAttachItemResponse : Response
    {
        /// <summary>
        /// 増加したアイテム情報
        /// </summary>
        public InputItemCodeResParamsModel AddParams;

        /// <summary>
        /// 増加したアイテムのリスト
        /// </summary>
        public InputItemCodeResItemsModel AddItems;

    }
}
