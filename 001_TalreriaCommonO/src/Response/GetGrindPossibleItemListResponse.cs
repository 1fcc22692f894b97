/*
 * Response subclass for the grind item catalogue: maxNum is the most items one grind may name at
 * once, grindProbabilityItems lists candidate items with their draw lists, and two GrindOptionItem
 * lists give success-rate and max-risk boosters.
 */
using System.Collections.Generic;

using Talreria.Common.O.Item;
using Talreria.Common.O.Grind;

namespace Talreria.Common.O.Response
{
    public class GetGrindPossibleItemListResponse : Response
    {
        /// <summary>
        ///  厳選を行うアイテムに一度に指定開きるアイテム最大数
        /// </summary>
        public int maxNum;

        /// <summary>
        ///カタログで見えている厳選可能アイテム抽選リスト
        /// </summary>
        public List<GrindProbabilityItem> grindProbabilityItems;
        /// <summary>
        ///成功率増加リスト
        /// </summary>
        public List<GrindOptionItem> grindSuccessProbability;
        /// <summary>
        ///厳選限界突破リスト
        /// </summary>
        public List<GrindOptionItem> grindMaxRiskProbability;
    }
}
