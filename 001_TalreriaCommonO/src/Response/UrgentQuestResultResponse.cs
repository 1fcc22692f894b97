namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Urgent quest result. Outcome is carried only by the base Response.
    /// </summary>
    public class UrgentQuestResultResponse : Response
    {
    }
}
