namespace Talreria.Common.O.Response
{
    /// <summary>
    /// My Shop search result. Outcome is carried only by the base Response.
    /// </summary>
    public class SearchMyShopItemResponse : Response
    {
    }
}
