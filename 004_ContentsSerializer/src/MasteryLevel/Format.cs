using ProtoBuf;

namespace ContentsSerializer.MasteryLevel
{
    /// <summary>
    /// MasteryLevel table. Its columns are not used by the client.
    /// </summary>
    [ProtoContract]
    public class Format : Base.ParameterFormat
    {
    }
}
