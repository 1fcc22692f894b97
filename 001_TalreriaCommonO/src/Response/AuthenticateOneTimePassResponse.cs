/*
 * Response subclass that declares no members beyond those inherited from Response.
 */
namespace Talreria.Common.O.Response
{
    public class AuthenticateOneTimePassResponse : Response
    {

    }
}
