/*
 * Protobuf base for text tables, mapping include tags 1 to 6 to the text Format subtypes so each
 * deserializes as its concrete type.
 */
using ProtoBuf;

namespace ContentsSerializer.Base
{
    [ProtoContract]
    [ProtoInclude(1, typeof(Text.Information.Format))]
    [ProtoInclude(2, typeof(Text.Name.Format))]
    [ProtoInclude(3, typeof(Text.ChipExplain.Format))]
    [ProtoInclude(4, typeof(Text.UI.Format))]
    [ProtoInclude(5, typeof(Text.NGWord.Format))]
    [ProtoInclude(6, typeof(Text.SeraphyRoom.Format))]
    public class TextFormat : Format
    {
    }
}
