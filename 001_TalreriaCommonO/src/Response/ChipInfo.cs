/*
 * One chip entry, listed by EvolutionChipInfoResponse: master number, rarity, sort index, icon and
 * ChipExParams extra parameters.
 */
using System;
using Talreria.Common.O.Item;

namespace Talreria.Common.O.Response
{
    public class ChipInfo
    {
        public Int64 chipmasterno;
        public byte rarity;
        public short sortindex;
        public string icon;
        public ChipExParams exparams;
    }
}
