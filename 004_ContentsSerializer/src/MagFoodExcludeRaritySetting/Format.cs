using ProtoBuf;

namespace ContentsSerializer.MagFoodExcludeRaritySetting
{
    /// <summary>
    /// MagFoodExcludeRaritySetting table. Its columns are not used by the client.
    /// </summary>
    [ProtoContract]
    public class Format : Base.ParameterFormat
    {
    }
}
