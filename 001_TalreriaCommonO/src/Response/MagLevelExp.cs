using Talreria.Common.O.Mag;
using System;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// 施設別レベル情報
    /// </summary>
    public class MagLevelExp
    {
        /// <summary>
        /// 支援施設タイプ値
        /// </summary>
        public SupportType supportType;
        /// <summary>
        /// レベル色
        /// </summary>
        public byte level;
        /// <summary>
        /// ポイント
        /// </summary>
        public Int16 exp;
    }
}
