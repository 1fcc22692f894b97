using System.Collections.Generic;
using Talreria.Common.O.Friend;

namespace Talreria.Common.O.Response
{
    /// <summary>
    /// ARKS search result: the players found.
    /// </summary>
    public class SearchArksResponse : Response
    {
        public List<SearchArksListParam> searchArksList;
    }
}
