/*
 * Response subclass pairing a list of material chips with evolved chips, both ChipInfo.
 */
using System.Collections.Generic;

namespace Talreria.Common.O.Response
{
    public class EvolutionChipInfoResponse : Response
    {
        public List<ChipInfo> MaterialChips;
        public List<ChipInfo> EvolvedChips;
    }
}
