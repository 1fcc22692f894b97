/*
 * Parameter table whose rows hold a byte LV and three int arrays, Attributes, HPs and CPs, at tags
 * 2 to 4; their lengths are not tied together.
 */
using ProtoBuf;

namespace ContentsSerializer.ChipGrowthParameter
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
        public byte LV;

        [ProtoMember(2)]
        public int[] Attributes;
        [ProtoMember(3)]
        public int[] HPs;
        [ProtoMember(4)]
        public int[] CPs;
    }

}
