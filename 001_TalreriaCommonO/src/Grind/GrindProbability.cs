using System;

namespace Talreria.Common.O.Grind {
    #region ----強化確率用のクラス
    /// <summary>
    /// nextGrindValue and successProbability are Byte, from 0 to 255. meseta is Int64, like
    /// CharaDetailInfo.meseta, so the two compare without conversion.
    /// </summary>
    public class GrindProbability {
        #region ----データ情報
        /// <summary>
        /// 磨いている情報
        /// </summary>
        public Byte nextGrindValue;
        /// <summary>
        /// 次の成功確率
        /// </summary>
        public Byte successProbability;
        /// <summary>
        /// 現在のリスク
        /// </summary>
        public Int32 maxRisk;
        /// <summary>
        /// 磨き可能回数
        /// </summary>
        public Int32 grinderNum;
        /// <summary>
        /// 必要メセタ
        /// </summary>
        public Int64 meseta;
        #endregion
    }
    #endregion
}
