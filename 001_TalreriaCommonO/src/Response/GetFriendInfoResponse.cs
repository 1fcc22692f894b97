/*
 * Response subclass returning a single FriendGuest record in friend.
 */
using Talreria.Common.O.Friend;

namespace Talreria.Common.O.Response
{
    public class GetFriendInfoResponse : Response
    {
        public FriendGuest friend;
    }
}
