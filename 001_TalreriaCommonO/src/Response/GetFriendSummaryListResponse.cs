/*
 * Response subclass with separate FriendSummary lists for friends and guests, plus a
 * friendPageCount page total.
 */
using System.Collections.Generic;
using Talreria.Common.O.Friend;

namespace Talreria.Common.O.Response
{
    public class GetFriendSummaryListResponse : Response
    {
        public uint friendPageCount;
        public List<FriendSummary> friends;
        public List<FriendSummary> guests;
    }
}
