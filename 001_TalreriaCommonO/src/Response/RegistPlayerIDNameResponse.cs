namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Player ID name registered. Outcome is carried only by the base Response.
    /// </summary>
    public class RegistPlayerIDNameResponse : Response
    {
    }
}
