/*
 * Parameter table of rows with an int ID and five byte fields, Type, Level, Rarity, ElType and
 * ElLevel, so each of those ranges from 0 to 255.
 */
using System;
using ProtoBuf;

namespace ContentsSerializer.ElementAbnormal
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
        public byte ElType;

        [ProtoMember(6)]
        public byte ElLevel;
    }

}
