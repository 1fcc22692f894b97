/*
 * Declares the shared protobuf base for parameter tables. ParameterFormat has no members of its
 * own. Its include list maps tag numbers to the concrete table Formats, so a ParameterFormat
 * reference is written with a subtype marker and is read back as that same concrete type.
 */
using ProtoBuf;

namespace ContentsSerializer.Base
{
    // Each number here is the subtype marker written on the wire; for example, data written for
    // MagParameter.Format carries tag 25 and decodes as that class. The numbers are part of the
    // stored format, so reusing or changing one makes existing data decode as the wrong table, and
    // a new table type needs an unused number such as 44. These tags belong to ParameterFormat's
    // own message, so they do not collide with the ProtoMember(1) fields declared inside each
    // subtype.
    [ProtoContract]
    [ProtoInclude(1, typeof(EnemyBaseParameter.Format))]
    [ProtoInclude(2, typeof(EnemyIndividualParameter.Format))]
    [ProtoInclude(3, typeof(EnemyActionParameter.Format))]
    [ProtoInclude(4, typeof(EnemyAttackParameter.Format))]
    [ProtoInclude(5, typeof(PABaseParameter.Format))]
    [ProtoInclude(6, typeof(PAIndividualParameter.Format))]
    [ProtoInclude(7, typeof(TechnicBaseParameter.Format))]
    [ProtoInclude(8, typeof(TechnicIndividualParameter.Format))]
    [ProtoInclude(9, typeof(ChipAbilityParameter.Format))]
    [ProtoInclude(10, typeof(ChipAbilityStrengthParameter.Format))]
    [ProtoInclude(11, typeof(ChipEvolutionBonusParameter.Format))]
    [ProtoInclude(12, typeof(ChipExpBonusParameter.Format))]
    [ProtoInclude(13, typeof(ChipExperienceMagnificationParameter.Format))]
    [ProtoInclude(14, typeof(ChipGrindPaymentParameter.Format))]
    [ProtoInclude(15, typeof(ChipGrowthParameter.Format))]
    [ProtoInclude(16, typeof(HairConversionTargetAccessory.Format))]
    [ProtoInclude(17, typeof(HairConversionTargetHair.Format))]
    [ProtoInclude(18, typeof(PSERatioParameter.Format))]
    [ProtoInclude(19, typeof(ElementBooster.Format))]
    [ProtoInclude(20, typeof(ElementAbnormal.Format))]
    [ProtoInclude(21, typeof(ElementAbnormalEsCustom.Format))]
    [ProtoInclude(22, typeof(ElementResist.Format))]
    [ProtoInclude(23, typeof(ElementSpecial.Format))]
    [ProtoInclude(24, typeof(GrindMagnification.Format))]
    [ProtoInclude(25, typeof(MagParameter.Format))]
    [ProtoInclude(26, typeof(MagFoodSetting.Format))]
    [ProtoInclude(27, typeof(Program.AssignTable.Format))]
    [ProtoInclude(28, typeof(Program.FriendAssistWeaponCorrect.Format))]
    [ProtoInclude(29, typeof(Program.WeaponSpecific.Format))]
    [ProtoInclude(30, typeof(MagFoodAdjustSetting.Format))]
    [ProtoInclude(31, typeof(MagFoodDeviceSetting.Format))]
    [ProtoInclude(32, typeof(MagEnergyLevelSetting.Format))]
    [ProtoInclude(33, typeof(QuestTips.Format))]
    [ProtoInclude(34, typeof(Program.MapID.Format))]
    [ProtoInclude(35, typeof(Program.BGMNormal.Format))]
    [ProtoInclude(36, typeof(Program.BGMBoss.Format))]
    [ProtoInclude(37, typeof(MagFoodExcludeRaritySetting.Format))]
    [ProtoInclude(38, typeof(ChipAbilityLevelBonusParameter.Format))]
    [ProtoInclude(39, typeof(WeaponDefaultPATechnic.Format))]
    [ProtoInclude(40, typeof(MasteryLevel.Format))]
    [ProtoInclude(41, typeof(MasteryClassLevel.Format))]
    [ProtoInclude(42, typeof(HairConversionExceptionHair.Format))]
    [ProtoInclude(43, typeof(EnemyMotionParameter.Format))]
    public class ParameterFormat : Format
    {
    }
}
