using System;
using System.Collections.Generic;
using Talreria.Common.O.Mag;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Result of feeding a mag. Returns the energy and levels after feeding, plus which food item
    /// was used and its count.
    /// </summary>
    public class GiveFoodCharaMagResponse : Response
    {
        /// <summary>
        /// 現在のエナジー値
        /// </summary>
        public int energy;
        /// <summary>
        /// 支援施設別レベルリスト
        /// </summary>
        public List<MagLevelExp> magLevelExps;

        /// <summary>
        /// マグパラメーター
        /// </summary>
        public MagParam magparam;

        /// <summary>
        /// 増減したマグ食材の品目
        /// </summary>
        public Int64 MagFoodItemNo;

        /// <summary>
        /// 増減したマグ食材の数
        /// </summary>
        public int MagFoodItemNum;
    }
}
