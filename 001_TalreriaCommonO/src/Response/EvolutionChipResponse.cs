/*
 * Response subclass whose only own field is a 64-bit meseta value.
 */
using System;

namespace Talreria.Common.O.Response
{
    public class EvolutionChipResponse : Response
    {
        public Int64 meseta;
    }
}
