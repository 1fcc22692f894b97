/*
 * Parameter table whose Format holds an array of ability rows. Each row mixes byte, int, float and
 * bool members, plus two bool arrays, under protobuf tags 1 to 29.
 */
using System;
using ProtoBuf;

namespace ContentsSerializer.ChipAbilityParameter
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
        public int AbilityID;

        /// <summary>
        /// Byte members such as this one hold only 0 to 255, so a larger value cannot be stored in
        /// the field.
        /// </summary>
        [ProtoMember(3)]
        public byte MaxLV;
        [ProtoMember(4)]
        public byte Type;
        [ProtoMember(5)]
        public bool RepeatForbid;

        [ProtoMember(6)]
        public int CostCP;
        [ProtoMember(7)]
        public float CostProb;
        [ProtoMember(8)]
        public byte PutTiming;
        [ProtoMember(9)]
        public int PutTimingDmHp;
        [ProtoMember(10)]
        public byte PutTimingDmVar;
        [ProtoMember(11)]
        public int PutTimingDeadHp;
        [ProtoMember(12)]
        public int CoolTime;
        [ProtoMember(13)]
        public byte EndTiming;
        [ProtoMember(14)]
        public int EndTimingValue;

        /// <summary>
        /// Terget is used as spelled; renaming the field would not change tag 15, so stored data
        /// still reads into it by number.
        /// </summary>
        [ProtoMember(15)]
        public byte Terget;

        [ProtoMember(16)]
        public byte Func;
        [ProtoMember(17)]
        public byte FuncParamType1;
        [ProtoMember(18)]
        public byte FuncParamType2;
        [ProtoMember(19)]
        public float FuncParam1;
        [ProtoMember(20)]
        public float FuncParam2;
        [ProtoMember(21)]
        public float FuncParam3;

        [ProtoMember(22)]
        public byte FuncBoostParamType1;
        [ProtoMember(23)]
        public byte FuncBoostParamType2;
        [ProtoMember(24)]
        public int FuncBoostParam1;
        [ProtoMember(25)]
        public int FuncBoostParam2;
        [ProtoMember(26)]
        public int FuncBoostParam3;

        /// <summary>
        /// Tags 27 and 28 are repeated bool fields, and nothing here fixes their length or ties
        /// their index positions to other members.
        /// </summary>
        [ProtoMember(27)]
        public bool[] LimitWeapons;

        [ProtoMember(28)]
        public bool[] BonusClasses;

        [ProtoMember(29)]
        public int AbilityEffectId;
    }



}
