/*
 * Parameter table with a byte LV in each row, plus two int arrays, SumExps and NextExps, stored
 * under tags 2 and 3.
 */
using ProtoBuf;

namespace ContentsSerializer.ChipExpBonusParameter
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
        public int[] SumExps;

        [ProtoMember(3)]
        public int[] NextExps;
        
    }

}
