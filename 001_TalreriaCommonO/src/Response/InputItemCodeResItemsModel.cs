using System.Collections.Generic;

using Talreria.Common.O.Item;
using Talreria.Common.O.Mag;

namespace Talreria.Common.O.Response
{
    /// <summary>
    ///アイテム付与系コードー使用レスポンスのリザルト系クラス
    /// </summary>
    public class InputItemCodeResItemsModel
    {
        /// <summary>
        /// 添付アイテムListクラス
        /// </summary>
        public List<CharaItemCommon> CharaItemCommons;

        /// <summary>
        /// 追加したマグの情報
        /// </summary>
        public List<MagParam> Mags;

    }
}
