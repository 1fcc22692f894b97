/*
 * Response subclass holding two FriendGuest lists, one for friends and one for guests.
 */
using System.Collections.Generic;
using Talreria.Common.O.Friend;

namespace Talreria.Common.O.Response
{
    public class GetFriendGuestListResponse : Response
    {
        public List<FriendGuest> friends;
        public List<FriendGuest> guests;
    }
}
