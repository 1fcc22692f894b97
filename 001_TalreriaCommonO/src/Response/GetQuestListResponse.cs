using Talreria.Common.O.Item;
using Talreria.Common.O.Mag;
using Talreria.Common.O.Quest;
namespace Talreria.Common.O.Response
{
    /// <summary>
    /// クエスト一覧取得のレスポンス
    /// </summary>
    public class GetQuestListResponse : Response
    {
        /// <summary>
        /// Normal quest counter information, sent alongside the urgent quest counters.
        /// </summary>
        public QuestCounterInfo questCounterInfo;
        /// <summary>
        /// 緊急クエストカウンター情報
        /// </summary>
        public UrgentQuestCounterInfo urgentQuestCounterInfo;
        /// <summary>
        /// The area and quest the server names as current (0: none); the counter opens that quest's info.
        /// </summary>
        public int AreaNo;
        public int QuestNo;
    }
}
