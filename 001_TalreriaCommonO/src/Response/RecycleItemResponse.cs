namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Recycle exchange done. Outcome is carried only by the base Response.
    /// </summary>
    public class RecycleItemResponse : Response
    {
    }
}
