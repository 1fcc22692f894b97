/*
 * Parameter table holding one Information, not an array, with an integer CP bonus and a float
 * probability bonus under tags 1 and 2.
 */
using ProtoBuf;

namespace ContentsSerializer.ChipAbilityLevelBonusParameter
{
    [ProtoContract]
    public class Format : Base.ParameterFormat
    {
        [ProtoMember(1)]
        public Information Information;
    }

    [ProtoContract]
    public class Information : Base.Information
    {
        [ProtoMember(1)]
        public int CostCPBonus;

        [ProtoMember(2)]
        public float CostProbabilityBonus;
    }

}
