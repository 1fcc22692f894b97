/*
 * Response subclass holding FriendListParams for mobile and MainFriendListParams for main lists.
 */
using Talreria.Common.O.Friend;

namespace Talreria.Common.O.Response
{
    public class GetFriendListResponse : Response
    {
        public FriendListParams mobilefriendlist;
        public MainFriendListParams mainfriendlist;

    }
}
