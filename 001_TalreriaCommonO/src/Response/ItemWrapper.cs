/*
 * Wrapper holding one 64-bit ItemNo, listed by AddItemResponse.
 */
using System;

namespace Talreria.Common.O.Response
{
    public class ItemWrapper
    {
        public Int64 ItemNo;
    }
}
