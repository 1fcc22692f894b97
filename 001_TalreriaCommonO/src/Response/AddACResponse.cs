/*
 * Response subclass whose only own field, AC, is a 32-bit integer.
 */
using System;

namespace Talreria.Common.O.Response
{
    public class AddACResponse : Response
    {
        public Int32 AC;
    }
}
