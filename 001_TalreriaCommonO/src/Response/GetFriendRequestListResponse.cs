/*
 * Response subclass returning a list of FriendRequestParam entries in friendRequestParams.
 */
using System.Collections.Generic;
using Talreria.Common.O.Friend;

namespace Talreria.Common.O.Response
{
    public class GetFriendRequestListResponse : Response
    {
        public List<FriendRequestParam> friendRequestParams;
    }
}
