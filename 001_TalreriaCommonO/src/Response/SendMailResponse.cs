namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Mail sent. Outcome is carried only by the base Response.
    /// </summary>
    public class SendMailResponse : Response
    {
    }
}
