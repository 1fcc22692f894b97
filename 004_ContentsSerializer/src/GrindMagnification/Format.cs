using ProtoBuf;

namespace ContentsSerializer.GrindMagnification
{
    /// <summary>
    /// Grind magnification table.
    /// </summary>
    [ProtoContract]
    public class Format : Base.ParameterFormat
    {
        [ProtoMember(1)]
        public Information[] Information;
    }

    /// <summary>
    /// One row of the table. Its columns are not used by the client.
    /// </summary>
    [ProtoContract]
    public class Information : Base.Information
    {
    }
}
