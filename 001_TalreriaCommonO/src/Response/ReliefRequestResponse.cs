namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Relief request sent to friends. Outcome is carried only by the base Response.
    /// </summary>
    public class ReliefRequestResponse : Response
    {
    }
}
