using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Result of adding specific abilities. afterParam0 to afterParam4 carry the values after the
    /// change, and the indices are split into success and fail lists.
    /// </summary>
    public class AddSpecificAbillityResponse : Response {
        /// <summary>
        /// 変更後の解放武器1の値
        /// </summary>
        public long afterParam0;
        /// <summary>
        /// 変更後の解放武器2の値
        /// </summary>
        public long afterParam1;
        /// <summary>
        /// 変更後の解放防具1の値
        /// </summary>
        public long afterParam2;
        /// <summary>
        /// 変更後の解放防具2の値
        /// </summary>
        public long afterParam3;
        /// <summary>
        /// 変更後の解放防具3の値
        /// </summary>
        public long afterParam4;

        /// <summary>
        /// 強化に成功した配列のインデックス
        /// </summary>
        public List<ElementIndex> successElements;
        /// <summary>
        /// 変化なしだった配列のインデックス
        /// </summary>
        public List<ElementIndex> failElements;
    }
}
