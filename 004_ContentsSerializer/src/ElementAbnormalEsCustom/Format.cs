/*
 * Parameter table whose rows carry an int ID, a byte ActivePercentage, two int durations and two
 * float arguments under protobuf tags 1 to 6. ActivePercentage is a byte, so it holds only 0 to
 * 255.
 */
using ProtoBuf;

namespace ContentsSerializer.ElementAbnormalEsCustom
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
        public byte ActivePercentage;

        [ProtoMember(3)]
        public int Duration;

        [ProtoMember(4)]
        public int SubDuration;

        [ProtoMember(5)]
        public float PercentageArg0;

        [ProtoMember(6)]
        public float PercentageArg1;
    }

}
