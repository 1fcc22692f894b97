/*
 * Response subclass returning a list of FriendRequestParam entries, same shape as
 * GetFriendRequestListResponse.
 */
using System.Collections.Generic;
using Talreria.Common.O.Friend;

namespace Talreria.Common.O.Response
{
    public class GetFriendRequestListForMeResponse : Response
    {
        public List<FriendRequestParam> friendRequestParams;
    }
}
