namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Urgent quest area released. Outcome is carried only by the base Response.
    /// </summary>
    public class ReleaseUrgentQuestAreaResponse : Response
    {
    }
}
