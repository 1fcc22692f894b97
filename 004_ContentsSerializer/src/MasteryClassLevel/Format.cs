using ProtoBuf;

namespace ContentsSerializer.MasteryClassLevel
{
    /// <summary>
    /// Class mastery settings: the default attenuation rate and the bonus for the appropriate
    /// class.
    /// </summary>
    [ProtoContract]
    public class Format : Base.ParameterFormat
    {
        [ProtoMember(1)]
        public float DefaultAttenuationRate;

        [ProtoMember(2)]
        public float AppropriateClassBonus;
    }
}
