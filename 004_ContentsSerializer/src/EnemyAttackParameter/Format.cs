/*
 * Parameter table of attack rows: a uint ID, floats under tags 2 to 16, and two int angle
 * adjustments at tags 17 and 18.
 */
using System;
using ProtoBuf;

namespace ContentsSerializer.EnemyAttackParameter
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
        public float Range;  // 当たり
        [ProtoMember(3)]
        public float OutRange;   // 外周
        [ProtoMember(4)]
        public float Ratio; // 内外の倍率

        /// <summary>
        /// Type, Attribute, HitMark and Abnormal are declared as floats like the numeric values
        /// around them, so they are stored as 32-bit floats on the wire.
        /// </summary>
        [ProtoMember(5)]
        public float Type;
        [ProtoMember(6)]
        public float Attribute;
        [ProtoMember(7)]
        public float HitMark;
        [ProtoMember(8)]
        public float Power;
        [ProtoMember(9)]
        public float HitStopFrame;
        [ProtoMember(10)]
        public float Abnormal;
        [ProtoMember(11)]
        public float AttackWait;
        [ProtoMember(12)]
        public float AttackWaitRatio;
        [ProtoMember(13)]
        public float CollisionRange;
        [ProtoMember(14)]
        public float CollisionAngle;
        [ProtoMember(15)]
        public float JudgementAdjustPositionX;
        [ProtoMember(16)]
        public float JudgementAdjustPositionY;
        /// <summary>
        /// Only these two angle members are ints, unlike the float JudgementAdjustPosition values
        /// just above.
        /// </summary>
        [ProtoMember(17)]
        public int JudgementAdjustAngle;
        [ProtoMember(18)]
        public int ExecutingAdjustAngle;
    }


}
