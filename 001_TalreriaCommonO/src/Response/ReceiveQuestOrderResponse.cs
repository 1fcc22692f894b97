namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Quest order accepted: the ordered quest's field rows (enemies per row) and incidents.
    /// </summary>
    public class ReceiveQuestOrderResponse : Response
    {
        public Quest.ReceivedQuest receivedQuest;
    }
}
