/*
 * Parameter table whose rows carry an int ID, three byte fields, and nine short stat values from
 * Strike to PP under tags 5 to 13.
 */
using System;
using ProtoBuf;

namespace ContentsSerializer.ElementBooster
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

        /// <summary>
        /// Each stat here is a short, so it holds -32768 to 32767, and larger values cannot be
        /// stored in these fields.
        /// </summary>
        [ProtoMember(5)]
        public short Strike;

        [ProtoMember(6)]
        public short FireArm;

        [ProtoMember(7)]
        public short Technic;

        [ProtoMember(8)]
        public short Skill;

        [ProtoMember(9)]
        public short Defense;

        [ProtoMember(10)]
        public short Reflexes;

        [ProtoMember(11)]
        public short Mental;

        [ProtoMember(12)]
        public short HP;

        [ProtoMember(13)]
        public short PP;
    }

}
