using ProtoBuf;

namespace ContentsSerializer.Program.MapID
{
    /// <summary>
    /// Map ID table used by the program.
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
