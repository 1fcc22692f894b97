using Talreria.Common.O.Quest;
namespace Talreria.Common.O.Response
{
    /// <summary>
    /// 緊急クエストキャンセルAPIのレスポンス
    /// </summary>
    public class CancelUrgentQuestOrderResponse : Response
    {
        /// <summary>
        /// 戦線支援強襲かどうか
        /// </summary>
        public byte isReliefRequest;

        /// <summary>
        /// リザルト情報
        /// </summary>
        public UrgentQuestResultInfo urgentQuestResultInfo;
    }
}
