namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Pass phrase set. Outcome is carried only by the base Response.
    /// </summary>
    public class SetPassPhraseResponse : Response
    {
    }
}
