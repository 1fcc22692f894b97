/*
 * Parameter table whose rows share the ID, Type, Level and Rarity layout of ElementAbnormal,
 * ElementBooster and ElementResist, then add int EffectType, LineageType, Value1 and Value2 at
 * tags 5 to 8.
 */
using System;
using ProtoBuf;

namespace ContentsSerializer.ElementSpecial
{
    [ProtoContract]
    public class Format : Base.ParameterFormat
    {
        [ProtoMember(1)]
        public Information[] Information;
    }

    [ProtoContract]
    public class Information : Base.Information
    {
        [ProtoMember(1)]
        public int ID;

        [ProtoMember(2)]
        public byte Type;

        [ProtoMember(3)]
        public byte Level;

        [ProtoMember(4)]
        public byte Rarity;

        [ProtoMember(5)]
        public int EffectType;

        [ProtoMember(6)]
        public int LineageType;

        [ProtoMember(7)]
        public int Value1;

        [ProtoMember(8)]
        public int Value2;
    }

}
