using System;
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// New chip master numbers together with the chip collection counters, which match
    /// CheckNewChipInfoResponse.
    /// </summary>
    public class GetNewChipMasterNOsResponse : Response
    {
        /// <summary>
        /// 新規獲得チップ情報
        /// </summary>
        public List<Int64> newChipList;

        /// <summary>
        /// チップカテゴリリスト
        /// </summary>
        public List<ChipDictionaryCategoryStruct> categories;

        /// <summary>
        /// プレゼント情報リスト
        /// </summary>
        public List<ChipDictionaryPresentStruct> presentsStill;

        /// <summary>
        /// プレゼント情報リスト
        /// </summary>
        public List<ChipDictionaryPresentStruct> presentsYet;

        /// <summary>
        /// 未確認新規獲得チップ数
        /// </summary>
        public int newCount;
        /// <summary>
        /// 制覇エリア数
        /// </summary>
        public int clearArea;
        /// <summary>
        /// 現在獲得チップ
        /// </summary>
        public int discover;
        /// <summary>
        /// 獲得報酬回数
        /// </summary>
        public int presentRest;
    }
}
