using System.Collections.Generic;
using Talreria.Common.O.Item;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// チップ追加レスポンス
    /// </summary>
    public class AddChipResponse : Response
    {
        /// <summary>
        /// マスターNOリスト
        /// </summary>
        public List<CharaItemCommon> itemsInPack;
    }
}
