/*
 * Response subclass with no members of its own, only inherited ones.
 */
namespace Talreria.Common.O.Response
{
    public class GrindItemAttrbuteResponse : Response
    {
    }
}
