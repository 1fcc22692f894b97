/*
 * Parameter table holding an Information array at tag 1, registered under include tag 1.
 */
using ProtoBuf;

namespace ContentsSerializer.EnemyBaseParameter
{
    [ProtoContract]
    public class Format : Base.ParameterFormat
    {
        [ProtoMember(1)]
        public Information[] Information;
    }
}
