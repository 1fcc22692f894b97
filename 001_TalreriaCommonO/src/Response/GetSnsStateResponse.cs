/*
 * Response subclass whose only own field is the twitterEnabled flag.
 */
using Talreria.Common.O.User;

namespace Talreria.Common.O.Response
{
    public class GetSnsStateResponse : Response
    {
        public bool twitterEnabled;
    }
}
