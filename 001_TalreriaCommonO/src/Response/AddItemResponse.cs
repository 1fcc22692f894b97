/*
 * Response subclass carrying a list of ItemWrapper entries, each one item number.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
    public class AddItemResponse : Response
    {
        public List<ItemWrapper> items;
    }
}
