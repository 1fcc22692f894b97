namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Pass phrase sent. Outcome is carried only by the base Response.
    /// </summary>
    public class SendPassPhraseResponse : Response
    {
    }
}
