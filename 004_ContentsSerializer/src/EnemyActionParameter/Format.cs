/*
 * Parameter table of rows with a uint ID at tag 1, followed by 27 float members: movement and
 * timing values, resistances, outbreak values, weak point values and Scale.
 */
using ProtoBuf;

namespace ContentsSerializer.EnemyActionParameter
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
        public uint ID;
        [ProtoMember(2)]
        public float AIRandoM;

        [ProtoMember(3)]
        public float MoveSpeed;
        [ProtoMember(4)]
        public float RollSpeed;

        [ProtoMember(5)]
        public float Distance;
        [ProtoMember(6)]
        public float Watch;

        [ProtoMember(7)]
        public float DownFrame;

        /// <summary>
        /// Tags 8 to 16 are the nine resist values, and nothing in this type limits their range.
        /// </summary>
        [ProtoMember(8)]
        public float StrikeResist;
        [ProtoMember(9)]
        public float FireArmResist;
        [ProtoMember(10)]
        public float TechnicResist;
        [ProtoMember(11)]
        public float FireResist;
        [ProtoMember(12)]
        public float IceResist;
        [ProtoMember(13)]
        public float ThunderResist;
        [ProtoMember(14)]
        public float WindResist;
        [ProtoMember(15)]
        public float LightResist;
        [ProtoMember(16)]
        public float DarkResist;

        /// <summary>
        /// Tags 17 to 25 are the nine outbreak values, also plain floats with no range enforced
        /// here.
        /// </summary>
        [ProtoMember(17)]
        public float BurnOutbreak;
        [ProtoMember(18)]
        public float FreezeOutbreak;
        [ProtoMember(19)]
        public float ShockOutbreak;
        [ProtoMember(20)]
        public float MirageOutbreak;
        [ProtoMember(21)]
        public float PoisonOutbreak;
        [ProtoMember(22)]
        public float PanicOutbreak;
        [ProtoMember(23)]
        public float StanOutbreak;
        [ProtoMember(24)]
        public float InjuryOutbreak;
        [ProtoMember(25)]
        public float BindOutbreak;

        [ProtoMember(26)]
        public float WeakPointRatio;
        /// <summary>
        /// WeakPointCount is a float like the rest, so a count is stored with float precision, and
        /// whole numbers up to 16777216 are exact.
        /// </summary>
        [ProtoMember(27)]
        public float WeakPointCount;

        [ProtoMember(28)]
        public float Scale;
    }


}
