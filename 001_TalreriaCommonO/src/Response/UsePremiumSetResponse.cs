namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Premium set used. Outcome is carried only by the base Response.
    /// </summary>
    public class UsePremiumSetResponse : Response
    {
    }
}
