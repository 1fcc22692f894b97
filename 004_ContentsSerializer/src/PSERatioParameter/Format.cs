using ProtoBuf;

namespace ContentsSerializer.PSERatioParameter
{
    /// <summary>
    /// PSE ratio table.
    /// </summary>
    [ProtoContract]
    public class Format : Base.ParameterFormat
    {
        [ProtoMember(1)]
        public Information[] Information;
    }
}
