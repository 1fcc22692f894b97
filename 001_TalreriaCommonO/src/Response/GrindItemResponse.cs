using Talreria.Common.O.Grind;
using System;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Result of a grind. Returns the meseta left and the grind result, plus the grinder,
    /// success-rate and limit-break items each given as a master number and count, so the client
    /// can subtract what was used. grindProbability is the draw table that was applied.
    /// </summary>
    public class GrindItemResponse : Response
    {
        /// <summary>
        /// 現在の所持メセタ
        /// </summary>
        public Int64 meseta;

        /// <summary>
        /// 厳選結果表示
        /// </summary>
        public GrindResult grindResult;

        /// <summary>
        /// 厳選に使用するアイテムのマスターNO
        /// </summary>
        public Int64 grinderItemNo;

        /// <summary>
        /// 厳選に使用するアイテムのパラメータ
        /// </summary>
        public int grinderNum;

        /// <summary>
        /// 厳選結果で出てくるアイテムマスターNO
        /// </summary>
        public Int64 grindResultItemNo;

        /// <summary>
        /// 厳選結果でデバイベントした時のパラメータ
        /// </summary>
        public Int64 grindResultItemParam0;

        /// <summary>
        /// 厳選の確率アップのみデバイベントした時のパラメータ
        /// </summary>
        public Int64 successProbabilityItemNo;

        /// <summary>
        /// 確率アップの枠増加分を細かくしたパラメータ
        /// </summary>
        public int successProbabilityItemNum;

        /// <summary>
        /// 厳選の確率アップのみデバイベントした時のパラメータ
        /// </summary>
        public Int64 maxRiskItemNo;

        /// <summary>
        /// 限界突破の枠増加分を細かくしたパラメータ
        /// </summary>
        public int maxRiskItemNum;

        /// <summary>
        /// 厳選に使用するアイテムのパラメータ、厳選結果で出てくるアイテムマスターNO
        /// </summary>
        public GrindProbability grindProbability;

    }
}
