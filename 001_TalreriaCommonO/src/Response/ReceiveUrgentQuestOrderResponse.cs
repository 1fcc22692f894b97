namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Urgent quest order accepted. Outcome is carried only by the base Response.
    /// </summary>
    public class ReceiveUrgentQuestOrderResponse : Response
    {
    }
}
