using System.Collections.Generic;
using Talreria.Common.O.Item;
namespace Talreria.Common.O.Quest
{
    /// <summary>
    /// Urgent quest counter state. Both bool flags default to false when missing, and the two area
    /// summaries keep normal and relief urgent progress apart.
    /// </summary>
    public class UrgentQuestCounterInfo
    {
        /// <summary>
        /// 受注済み緊急ミッション有無
        /// </summary>
        public bool hasReceivedUrgentQuest;
        /// <summary>
        /// 受取前の緊急ミッション報酬有無
        /// </summary>
        public bool hasUnreceivedUrgentQuestBonus;
        /// <summary>
        /// 緊急ミッション消化状況エリアサマリ
        /// </summary>
        public AreaSummary urgentAreaSummary;
        /// <summary>
        /// 戦線支援強襲消化状況エリアサマリ
        /// </summary>
        public AreaSummary reliefUrgentAreaSummary;
        /// <summary>
        /// 持っている希少緊急矯正のマスターNO＋ステータスコード
        /// </summary>
        public List<CharaItemCommon> raidCharaItemCommon;
    }
}
