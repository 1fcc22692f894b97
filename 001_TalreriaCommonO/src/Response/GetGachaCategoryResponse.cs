using System.Collections.Generic;
using Talreria.Common.O.Event;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// ガチャカテゴリコレクションのリスト参照用構造体
    /// </summary>
    public class GetGachaCategoryResponse:Response
    {
        /// <summary>
        /// ガチャカテゴリーのリスト
        /// </summary>
        public List<GachaCategory> gachaCategory; 
        /// <summary>
        /// バナーのリスト
        /// </summary>
        public List<Bunner> bunners;
    }
}
