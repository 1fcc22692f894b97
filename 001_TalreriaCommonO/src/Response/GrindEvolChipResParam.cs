using System;
using Talreria.Common.O.Item;

namespace Talreria.Common.O.Response

{
    /// <summary>
    /// Chip after grind or evolution. param0 to param4 are the unlock values, and abilityLevelUp is
    /// true only when the rarity rose and raised the ability level.
    /// </summary>
    public class GrindEvolChipResParam
    {
        /// <summary>
        /// マスターNO
        /// </summary>
        public Int64 chipmasterno;
        /// <summary>
        /// 解放武器1の値
        /// </summary>
        public Int64 param0;
        /// <summary>
        /// 解放武器2の値
        /// </summary>
        public Int64 param1;
        /// <summary>
        /// 解放武器3の値
        /// </summary>
        public Int64 param2;
        /// <summary>
        /// 解放防具1の値
        /// </summary>
        public Int64 param3;
        /// <summary>
		/// 解放防具2の値
		/// </summary>
		public Int64 param4;
        /// <summary>
        /// 厳選で表示するコメント用のアイテムタイプ
        /// </summary>
        public PrizeType prizeType;

        /// <summary>
        /// レアリティ上がってアビリティレベルが上昇したらtrueにする
        /// </summary>
        public bool abilityLevelUp;
    }
}
