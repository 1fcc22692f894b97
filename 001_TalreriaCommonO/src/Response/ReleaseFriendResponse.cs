namespace Talreria.Common.O.Response
{
    /// <summary>
    /// Friend released. Outcome is carried only by the base Response.
    /// </summary>
    public class ReleaseFriendResponse : Response
    {
    }
}
