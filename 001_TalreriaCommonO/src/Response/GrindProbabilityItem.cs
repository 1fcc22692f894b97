/*
 * Pairs a base item number and its packOverFlow byte with the GrindProbability draw list;
 * GetGrindPossibleItemListResponse returns these in a list.
 */
using System;

using Talreria.Common.O.Item;
using Talreria.Common.O.Grind;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// 強化をさせるアイテムの厳選レア度強化確率と厳選の結果出てくる確率再生リストを返す用のクラス
    /// </summary>
    public class GrindProbabilityItem
    {
        //---------ベースアイテム(SrcItem系の情報)-----------
        /// <summary>
        /// ベースアイテムのマスターNO(Long)
        /// </summary>
        public Int64 itemNo;

        /// <summary>
        /// ベースアイテムの所持数がマックスか(0:空きありS（取得できます）、1：持ちきれないため獲得できない）
        /// </summary>
        public byte packOverFlow;

        /// <summary>
        /// 抽選リスト
        /// </summary>
        public GrindProbability grindProbability;

        /// <summary>
        /// Parameterless constructor leaves itemNo and packOverFlow at zero and grindProbability at
        /// its default.
        /// </summary>
        public GrindProbabilityItem() { }

        /// <summary>
        /// Assigns each argument to the field of the same name without any checks.
        /// </summary>
        public GrindProbabilityItem(long itemNo, byte packOverFlow, GrindProbability grindProbability)
        {
            this.itemNo = itemNo;
            this.packOverFlow = packOverFlow;
            this.grindProbability = grindProbability;
        }
    }
}
