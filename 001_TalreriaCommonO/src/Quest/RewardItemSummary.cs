/*
 * Flat description of one quest reward: item master number, the SubjugationPointThreathold needed
 * to unlock it, its probability, count given, two parameters and icon file name.
 */
using Talreria.Common.O.Item;

namespace Talreria.Common.O.Quest
{
    public class RewardItemSummary
    {
        // 報酬アイテムマスターNO
        public long MasterNo;
        // 報酬解放討伐ポイント
        public uint SubjugationPointThreathold;
        // 報酬発生確率
        public uint Probability;
        // 報酬個数
        public int GiveNumber;
        // パラメータ0
        public long Param0;
        // パラメータ1
        public long Param1;
        // アイコンファイル名
        public string Icon;

    }
}
