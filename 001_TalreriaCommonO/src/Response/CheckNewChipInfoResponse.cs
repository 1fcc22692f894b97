using System;
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Chip collection state after new chips arrive. presentsStill and presentsYet split moved
    /// chips by whether the reward condition was met, and the counters mirror
    /// GetChipDictionaryResponse.
    /// </summary>
    public class CheckNewChipInfoResponse : Response
    {
        /// <summary>
        /// 新規獲得チップ情報
        /// </summary>
        public List<Int64> newChipList;

        /// <summary>
        /// Count of presents obtained in this check, kept apart from presentRest.
        /// </summary>
        public int getPresentNum;


        /// <summary>
        /// 報酬条件達成でStillに移動したチップ情報
        /// </summary>
        public List<ChipDictionaryPresentStruct> presentsStill;

        /// <summary>
        /// 報酬条件未達成でStillに移動したチップ情報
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
