namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Items sold. Outcome is carried only by the base Response.
    /// </summary>
    public class SaleItemResponse : Response
    {
    }
}
