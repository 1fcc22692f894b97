/*
 * Parameter table whose rows pair a byte LV with a float Ratio, written as protobuf tags 1 and 2.
 */
using ProtoBuf;

namespace ContentsSerializer.ChipExperienceMagnificationParameter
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
        public float Ratio;

    }

}
