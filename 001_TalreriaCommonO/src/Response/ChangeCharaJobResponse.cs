using Talreria.Common.O.Character;
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Result of a job change. The three flags report side effects separately: equipment released,
    /// equipment lost, and chips released.
    /// </summary>
    public class ChangeCharaJobResponse : Response
    {
        /// <summary>
        /// パレットリスト
        /// </summary>
        public List<Palette> palettes;
        /// <summary>
        /// 武器解除のフラグ
        /// </summary>
        public bool isReleaseEquip;
        /// <summary>
        /// 武器ロストのフラグ
        /// </summary>
		public bool isLostEquip;
        /// <summary>
        /// 武器を装備していないパレットでチップ状態もUseに更新しない場合にチップ解除のフラグ
        /// </summary>
		public bool isReleaseChip;
    }
}
