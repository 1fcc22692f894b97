using Talreria.Common.O.Quest;
namespace Talreria.Common.O.Response
{
    /// <summary>
    /// クエストキャンセルAPIのレスポンス
    /// </summary>
    public class CancelQuestOrderResponse : Response
    {
        /// <summary>
        /// クエスト結果情報
        /// </summary>
        public QuestResultInfo questResultInfo;
    }
}
