using System.Collections.Generic;
using Talreria.Common.O.Item;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// ボックスガチャカテゴリコレクションのリスト参照用構造体
    /// </summary>
    public class GetBoxGachaCategoryResponse:Response
    {
        /// <summary>
        /// ボックスガチャカテゴリーのリスト
        /// </summary>
        public List<BoxGachaCategory> boxGachaCategory;
        /// <summary>
        /// バナーのリスト
        /// </summary>
        public List<Bunner> bunners;
        /// <summary>
        /// ヘルプURL
        /// </summary>
        public string helpUrl;
        
    }
}
