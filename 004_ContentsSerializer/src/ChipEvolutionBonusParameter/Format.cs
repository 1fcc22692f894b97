/*
 * Parameter table whose rows each hold two byte levels, BeforeLv and AfterLv, serialized as
 * protobuf tags 1 and 2.
 */
using ProtoBuf;

namespace ContentsSerializer.ChipEvolutionBonusParameter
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
        public byte BeforeLv;

        [ProtoMember(2)]
        public byte AfterLv;
    }

}
