namespace Talreria.Common.O.Response
{
    /// <summary>
    /// ARKS search result. Outcome is carried only by the base Response.
    /// </summary>
    public class SearchArksResponse : Response
    {
    }
}
