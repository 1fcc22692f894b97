namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Quest order accepted. Outcome is carried only by the base Response.
    /// </summary>
    public class ReceiveQuestOrderResponse : Response
    {
    }
}
