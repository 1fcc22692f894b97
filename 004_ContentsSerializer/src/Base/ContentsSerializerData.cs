/*
 * Defines the data contracts that protobuf-net and XmlSerializer use for content data. Empty base
 * classes carry ProtoInclude tags, so a value held in a base-typed field is written and read back
 * as its concrete subtype. Flag and color records map their properties to XML attributes. A Format
 * value nests level by level: Format, then AssetBundleFormat under tag 1, then a concrete format
 * such as Accessory.Format under its own tag, which holds Accessory.Information entries derived
 * from Base.Information. The tag numbers are part of the stored bytes, so data can only be read
 * back with the same numbers that wrote it.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using ProtoBuf;
namespace ContentsSerializer.Base
{
    // Empty root for the per-content Information records. It has no members of its own, so tags 1
    // to 66 are all free for subtypes. protobuf-net writes a derived instance as a nested message
    // under its subtype's tag. Renumbering or reusing a tag makes older data decode as the wrong
    // type or fail to decode. A new subtype needs an unused number here and must derive from this
    // class.
    [ProtoContract]
    [ProtoInclude(1, typeof(ContentsSerializer.Enemy.Information))]
    [ProtoInclude(2, typeof(ContentsSerializer.Map.Information))]
    [ProtoInclude(3, typeof(ContentsSerializer.BGM.Information))]
    [ProtoInclude(4, typeof(ContentsSerializer.Costume.Information))]
    [ProtoInclude(5, typeof(ContentsSerializer.Skeleton.Information))]
    [ProtoInclude(6, typeof(ContentsSerializer.Face.Information))]
    [ProtoInclude(7, typeof(ContentsSerializer.Hair.Information))]
    [ProtoInclude(8, typeof(ContentsSerializer.Accessory.Information))]
    [ProtoInclude(9, typeof(ContentsSerializer.Weapon.Information))]
    [ProtoInclude(10, typeof(ContentsSerializer.WeaponBase.Information))]
    [ProtoInclude(11, typeof(ContentsSerializer.Mag.Information))]
    [ProtoInclude(12, typeof(ContentsSerializer.PlayerAction.Default.Information))]
    [ProtoInclude(13, typeof(ContentsSerializer.PlayerAction.ArksClass.Information))]
    [ProtoInclude(14, typeof(ContentsSerializer.PlayerAction.Weapon.Information))]
    [ProtoInclude(15, typeof(ContentsSerializer.Texture.Information))]
    [ProtoInclude(16, typeof(ContentsSerializer.Chip.Information))]
    [ProtoInclude(17, typeof(ContentsSerializer.EnemyIcon.Information))]
    [ProtoInclude(18, typeof(ContentsSerializer.MagIcon.Information))]
    [ProtoInclude(19, typeof(ContentsSerializer.ItemIcon.Information))]
    [ProtoInclude(20, typeof(ContentsSerializer.DropIcon.Information))]
    [ProtoInclude(21, typeof(ContentsSerializer.CommonIcon.Information))]
    [ProtoInclude(22, typeof(ContentsSerializer.EnemyBaseParameter.Information))]
    [ProtoInclude(23, typeof(ContentsSerializer.EnemyIndividualParameter.Information))]
    [ProtoInclude(24, typeof(ContentsSerializer.EnemyActionParameter.Information))]
    [ProtoInclude(25, typeof(ContentsSerializer.EnemyAttackParameter.Information))]
    [ProtoInclude(26, typeof(ContentsSerializer.PABaseParameter.Information))]
    [ProtoInclude(27, typeof(ContentsSerializer.PAIndividualParameter.Information))]
    [ProtoInclude(28, typeof(ContentsSerializer.TechnicBaseParameter.Information))]
    [ProtoInclude(29, typeof(ContentsSerializer.TechnicIndividualParameter.Information))]
    [ProtoInclude(30, typeof(ContentsSerializer.ChipAbilityParameter.Information))]
    [ProtoInclude(31, typeof(ContentsSerializer.ChipAbilityStrengthParameter.Information))]
    [ProtoInclude(32, typeof(ContentsSerializer.ChipEvolutionBonusParameter.Information))]
    [ProtoInclude(33, typeof(ContentsSerializer.ChipExpBonusParameter.Information))]
    [ProtoInclude(34, typeof(ContentsSerializer.ChipExperienceMagnificationParameter.Information))]
    [ProtoInclude(35, typeof(ContentsSerializer.ChipGrindPaymentParameter.Information))]
    [ProtoInclude(36, typeof(ContentsSerializer.ChipGrowthParameter.Information))]
    [ProtoInclude(37, typeof(ContentsSerializer.HairConversionTargetAccessory.Information))]
    [ProtoInclude(38, typeof(ContentsSerializer.HairConversionTargetHair.Information))]
    [ProtoInclude(39, typeof(ContentsSerializer.PSERatioParameter.Information))]
    [ProtoInclude(40, typeof(ContentsSerializer.ElementBooster.Information))]
    [ProtoInclude(41, typeof(ContentsSerializer.ElementAbnormal.Information))]
    [ProtoInclude(42, typeof(ContentsSerializer.ElementAbnormalEsCustom.Information))]
    [ProtoInclude(43, typeof(ContentsSerializer.ElementResist.Information))]
    [ProtoInclude(44, typeof(ContentsSerializer.ElementSpecial.Information))]
    [ProtoInclude(45, typeof(ContentsSerializer.GrindMagnification.Information))]
    [ProtoInclude(46, typeof(ContentsSerializer.MagParameter.Information))]
    [ProtoInclude(47, typeof(ContentsSerializer.MagFoodSetting.Information))]
    [ProtoInclude(48, typeof(ContentsSerializer.MagFoodAdjustSetting.Information))]
    [ProtoInclude(49, typeof(ContentsSerializer.MagFoodDeviceSetting.Information))]
    [ProtoInclude(50, typeof(ContentsSerializer.MagEnergyLevelSetting.Information))]
    [ProtoInclude(51, typeof(ContentsSerializer.QuestTips.Information))]
    [ProtoInclude(52, typeof(ContentsSerializer.Text.Information.Information))]
    [ProtoInclude(53, typeof(ContentsSerializer.Text.Name.Information))]
    [ProtoInclude(54, typeof(ContentsSerializer.Text.ChipExplain.Information))]
    [ProtoInclude(55, typeof(ContentsSerializer.Text.UI.Information))]
    [ProtoInclude(56, typeof(ContentsSerializer.Text.NGWord.Information))]
    [ProtoInclude(57, typeof(ContentsSerializer.Program.MapID.Information))]
    [ProtoInclude(58, typeof(ContentsSerializer.Program.BGMNormal.Information))]
    [ProtoInclude(59, typeof(ContentsSerializer.Program.BGMBoss.Information))]
    [ProtoInclude(60, typeof(ContentsSerializer.Program.AssignTable.Information))]
    [ProtoInclude(61, typeof(ContentsSerializer.Program.FriendAssistWeaponCorrect.Information))]
    [ProtoInclude(62, typeof(ContentsSerializer.Program.WeaponSpecific.Information))]
    [ProtoInclude(63, typeof(ContentsSerializer.Contents.Information))]
    [ProtoInclude(64, typeof(ContentsSerializer.Tutorial.Information))]
    [ProtoInclude(65, typeof(ContentsSerializer.HairConversionExceptionHair.Information))]
    [ProtoInclude(66, typeof(ContentsSerializer.EnemyMotionParameter.Information))]
    public class Information
    {
    }
    /// <summary>
    /// Same polymorphic root scheme for parameter records, with tags 1 to 13. Several included
    /// types share a short name such as Face, Races or Genders across namespaces. On the wire they
    /// are told apart only by tag, so each tag must stay unique within this list.
    /// </summary>
    [ProtoContract]
    [ProtoInclude(1, typeof(ContentsSerializer.Costume.Genders))]
    [ProtoInclude(2, typeof(ContentsSerializer.Face.Face))]
    [ProtoInclude(3, typeof(ContentsSerializer.Face.Races))]
    [ProtoInclude(4, typeof(ContentsSerializer.Face.Genders))]
    [ProtoInclude(5, typeof(ContentsSerializer.Weapon.Weapons))]
    [ProtoInclude(6, typeof(ContentsSerializer.WeaponBase.Weapons))]
    [ProtoInclude(7, typeof(ContentsSerializer.Texture.Costume.Genders))]
    [ProtoInclude(8, typeof(ContentsSerializer.Texture.Face.Face))]
    [ProtoInclude(9, typeof(ContentsSerializer.Texture.Face.Races))]
    [ProtoInclude(10, typeof(ContentsSerializer.Texture.Face.Genders))]
    [ProtoInclude(11, typeof(ContentsSerializer.Texture.Eye.Face))]
    [ProtoInclude(12, typeof(ContentsSerializer.Texture.Eye.Races))]
    [ProtoInclude(13, typeof(ContentsSerializer.Texture.Eye.Genders))]
    public class Param
    {
    }
    /// <summary>
    /// Root for the Text assign variants, with tags 1 to 5. A value written through an Assign field
    /// keeps its concrete variant only while its tag has a matching include here.
    /// </summary>
    [ProtoContract]
    [ProtoInclude(1, typeof(Text.AssignInt))]
    [ProtoInclude(2, typeof(Text.AssignString))]
    [ProtoInclude(3, typeof(Text.Assign2Param))]
    [ProtoInclude(4, typeof(Text.Assign4Param))]
    [ProtoInclude(5, typeof(Text.Assign5Param))]
    public class Assign
    {
    }
    /// <summary>
    /// Top of the format hierarchy. AssetBundleFormat, at tag 1, has includes of its own, so
    /// asset-bundle formats nest two levels deep. For an Accessory.Format the stream holds tag 1,
    /// inside it tag 10, and inside that the Accessory fields.
    /// </summary>
    [ProtoContract]
    [ProtoInclude(1, typeof(ContentsSerializer.Base.AssetBundleFormat))]
    [ProtoInclude(2, typeof(ParameterFormat))]
    [ProtoInclude(3, typeof(TextFormat))]
    [ProtoInclude(4, typeof(ContentsSerializer.Contents.Format))]
    public class Format
    {
    }
}
/// <summary>
/// Each list stores into a private field and is read back from it. A list left absent in the
/// input keeps its field null, not an empty array.
/// </summary>
[ProtoContract]
public class CharacterSettingRoot
{
    /// <summary>
    /// Each flag list is its own protobuf field. A null array writes nothing, and an empty array
    /// writes no elements, so both read back as a null field.
    /// </summary>
    [ProtoMember(1)]
    public CostumeFlag[] CostumeFlagList { get { return CostumeFlagList_; } set { CostumeFlagList_ = value; } }
    CostumeFlag[] CostumeFlagList_;
    [ProtoMember(2)]
    public AccessoryFlag[] AccessoryFlagList { get { return AccessoryFlagList_; } set { AccessoryFlagList_ = value; } }
    AccessoryFlag[] AccessoryFlagList_;
    [ProtoMember(3)]
    public HairFlag[] HairFlagList { get { return HairFlagList_; } set { HairFlagList_ = value; } }
    HairFlag[] HairFlagList_;
    [ProtoMember(4)]
    public CastLooksFlag[] CastLooksFlagList { get { return CastLooksFlagList_; } set { CastLooksFlagList_ = value; } }
    CastLooksFlag[] CastLooksFlagList_;
};
/// <summary>
/// Attachment settings for one accessory. Each property maps to an XML attribute of the same name
/// and to a protobuf field; tags run 1 to 30 in declaration order. Fields start at zero or a
/// non-null empty string, so an attribute missing from the XML leaves that default in place. Under
/// protobuf-net's implicit zero defaults, zero ints and floats are not written, and on read the
/// initializers supply them again.
/// </summary>
[ProtoContract]
public class AccessoryFlag
{
    [XmlAttribute("Assign"), ProtoMember(1)]
    public int Assign { get { return Assign_; } set { Assign_ = value; } }
    int Assign_ = 0;
    [XmlAttribute("Node"), ProtoMember(2)]
    public string Node { get { return Node_; } set { Node_ = value; } }
    /// <summary>
    /// The non-null initial value means a flag whose input lacked Node still returns a string
    /// rather than null. A null assigned through the property stays null and is not written.
    /// </summary>
    string Node_ = new string(new char[0]);
    [XmlAttribute("InheritScale"), ProtoMember(3)]
    public int InheritScale { get { return InheritScale_; } set { InheritScale_ = value; } }
    int InheritScale_ = 0;
    [XmlAttribute("Type"), ProtoMember(4)]
    public int Type { get { return Type_; } set { Type_ = value; } }
    int Type_ = 0;
    [XmlAttribute("ColorType"), ProtoMember(5)]
    public int ColorType { get { return ColorType_; } set { ColorType_ = value; } }
    int ColorType_ = 0;
    /// <summary>
    /// The Second, Third and Fourth slots each pair a node with a target, while the first slot is
    /// Node alone. Their tags, 6 to 11, alternate node then target per slot. Moving members in the
    /// source does not change the wire format, but changing these numbers does.
    /// </summary>
    [XmlAttribute("SecondNode"), ProtoMember(6)]
    public string SecondNode { get { return SecondNode_; } set { SecondNode_ = value; } }
    string SecondNode_ = new string(new char[0]);
    [XmlAttribute("SecondTarget"), ProtoMember(7)]
    public string SecondTarget { get { return SecondTarget_; } set { SecondTarget_ = value; } }
    string SecondTarget_ = new string(new char[0]);
    [XmlAttribute("ThirdNode"), ProtoMember(8)]
    public string ThirdNode { get { return ThirdNode_; } set { ThirdNode_ = value; } }
    string ThirdNode_ = new string(new char[0]);
    [XmlAttribute("ThirdTarget"), ProtoMember(9)]
    public string ThirdTarget { get { return ThirdTarget_; } set { ThirdTarget_ = value; } }
    string ThirdTarget_ = new string(new char[0]);
    [XmlAttribute("FourthNode"), ProtoMember(10)]
    public string FourthNode { get { return FourthNode_; } set { FourthNode_ = value; } }
    string FourthNode_ = new string(new char[0]);
    [XmlAttribute("FourthTarget"), ProtoMember(11)]
    public string FourthTarget { get { return FourthTarget_; } set { FourthTarget_ = value; } }
    string FourthTarget_ = new string(new char[0]);
    /// <summary>
    /// The Ear components are integers, unlike the float offsets that follow.
    /// </summary>
    [XmlAttribute("EarX"), ProtoMember(12)]
    public int EarX { get { return EarX_; } set { EarX_ = value; } }
    int EarX_ = 0;
    [XmlAttribute("EarY"), ProtoMember(13)]
    public int EarY { get { return EarY_; } set { EarY_ = value; } }
    int EarY_ = 0;
    [XmlAttribute("EarZ"), ProtoMember(14)]
    public int EarZ { get { return EarZ_; } set { EarZ_ = value; } }
    int EarZ_ = 0;
    /// <summary>
    /// Offset1 to Offset4 are stored as 32-bit float fields at tags 15 to 18. A value of exactly 0
    /// is omitted and reads back as 0 from the initializer.
    /// </summary>
    [XmlAttribute("Offset1"), ProtoMember(15)]
    public float Offset1 { get { return Offset1_; } set { Offset1_ = value; } }
    float Offset1_ = 0;
    [XmlAttribute("Offset2"), ProtoMember(16)]
    public float Offset2 { get { return Offset2_; } set { Offset2_ = value; } }
    float Offset2_ = 0;
    [XmlAttribute("Offset3"), ProtoMember(17)]
    public float Offset3 { get { return Offset3_; } set { Offset3_ = value; } }
    float Offset3_ = 0;
    [XmlAttribute("Offset4"), ProtoMember(18)]
    public float Offset4 { get { return Offset4_; } set { Offset4_ = value; } }
    float Offset4_ = 0;
    /// <summary>
    /// The OfsMirror values form four groups of X, Y and Z at tags 19 to 30, three consecutive tags
    /// per group. Group n starts at tag 16 + 3n, so group 2 starts at 22 and group 4 at 28.
    /// </summary>
    [XmlAttribute("OfsMirror1X"), ProtoMember(19)]
    public int OfsMirror1X { get { return OfsMirror1X_; } set { OfsMirror1X_ = value; } }
    int OfsMirror1X_ = 0;
    [XmlAttribute("OfsMirror1Y"), ProtoMember(20)]
    public int OfsMirror1Y { get { return OfsMirror1Y_; } set { OfsMirror1Y_ = value; } }
    int OfsMirror1Y_ = 0;
    [XmlAttribute("OfsMirror1Z"), ProtoMember(21)]
    public int OfsMirror1Z { get { return OfsMirror1Z_; } set { OfsMirror1Z_ = value; } }
    int OfsMirror1Z_ = 0;
    [XmlAttribute("OfsMirror2X"), ProtoMember(22)]
    public int OfsMirror2X { get { return OfsMirror2X_; } set { OfsMirror2X_ = value; } }
    int OfsMirror2X_ = 0;
    [XmlAttribute("OfsMirror2Y"), ProtoMember(23)]
    public int OfsMirror2Y { get { return OfsMirror2Y_; } set { OfsMirror2Y_ = value; } }
    int OfsMirror2Y_ = 0;
    [XmlAttribute("OfsMirror2Z"), ProtoMember(24)]
    public int OfsMirror2Z { get { return OfsMirror2Z_; } set { OfsMirror2Z_ = value; } }
    int OfsMirror2Z_ = 0;
    [XmlAttribute("OfsMirror3X"), ProtoMember(25)]
    public int OfsMirror3X { get { return OfsMirror3X_; } set { OfsMirror3X_ = value; } }
    int OfsMirror3X_ = 0;
    [XmlAttribute("OfsMirror3Y"), ProtoMember(26)]
    public int OfsMirror3Y { get { return OfsMirror3Y_; } set { OfsMirror3Y_ = value; } }
    int OfsMirror3Y_ = 0;
    [XmlAttribute("OfsMirror3Z"), ProtoMember(27)]
    public int OfsMirror3Z { get { return OfsMirror3Z_; } set { OfsMirror3Z_ = value; } }
    int OfsMirror3Z_ = 0;
    [XmlAttribute("OfsMirror4X"), ProtoMember(28)]
    public int OfsMirror4X { get { return OfsMirror4X_; } set { OfsMirror4X_ = value; } }
    int OfsMirror4X_ = 0;
    [XmlAttribute("OfsMirror4Y"), ProtoMember(29)]
    public int OfsMirror4Y { get { return OfsMirror4Y_; } set { OfsMirror4Y_ = value; } }
    int OfsMirror4Y_ = 0;
    [XmlAttribute("OfsMirror4Z"), ProtoMember(30)]
    public int OfsMirror4Z { get { return OfsMirror4Z_; } set { OfsMirror4Z_ = value; } }
    int OfsMirror4Z_ = 0;
}
/// <summary>
/// An Assign key plus three integer color arrays. XmlSerializer writes an int array marked as an
/// attribute as one space-separated value, so the default appears as SubColor1="255 0 0".
/// </summary>
[ProtoContract]
public class CastLooksFlag
{
    [XmlAttribute("Assign"), ProtoMember(1)]
    public int Assign { get { return Assign_; } set { Assign_ = value; } }
    int Assign_ = 0;
    [XmlAttribute("SubColor1"), ProtoMember(2, OverwriteList = true)]
    public int[] SubColor1 { get { return SubColor1_; } set { SubColor1_ = value; } }
    /// <summary>
    /// protobuf-net appends to a non-empty array, so OverwriteList makes the loaded values
    /// replace this default instead of following it.
    /// </summary>
    int[] SubColor1_ = new int[3] { 255, 0, 0 };
    /// <summary>
    /// Follows the same OverwriteList rule as SubColor1. Each instance allocates its own default
    /// array, so changing an element on one flag does not affect another flag.
    /// </summary>
    [XmlAttribute("SubColor2"), ProtoMember(3, OverwriteList = true)]
    public int[] SubColor2 { get { return SubColor2_; } set { SubColor2_ = value; } }
    int[] SubColor2_ = new int[3] { 255, 0, 0 };
    /// <summary>
    /// Without OverwriteList, loading the three values 10 20 30 would give a six-element array, 255
    /// 0 0 10 20 30, because the input would be appended after this default.
    /// </summary>
    [XmlAttribute("SubColor3"), ProtoMember(4, OverwriteList = true)]
    public int[] SubColor3 { get { return SubColor3_; } set { SubColor3_ = value; } }
    int[] SubColor3_ = new int[3] { 255, 0, 0 };
}
/// <summary>
/// Seven independent palettes, each in its own protobuf field. As with CharacterSettingRoot, a
/// palette that is absent or empty reads back as a null array, so callers check for null before
/// indexing.
/// </summary>
[ProtoContract]
public class ColorDataRoot
{
    [ProtoMember(1)]
    public ColorData[] BodyColor { get { return BodyColor_; } set { BodyColor_ = value; } }
    ColorData[] BodyColor_;
    [ProtoMember(2)]
    public ColorData[] SkinColor { get { return SkinColor_; } set { SkinColor_ = value; } }
    ColorData[] SkinColor_;
    [ProtoMember(3)]
    public ColorData[] HairColor { get { return HairColor_; } set { HairColor_ = value; } }
    ColorData[] HairColor_;
    [ProtoMember(4)]
    public ColorData[] Sub2Color { get { return Sub2Color_; } set { Sub2Color_ = value; } }
    ColorData[] Sub2Color_;
    [ProtoMember(5)]
    public ColorData[] Sub3Color { get { return Sub3Color_; } set { Sub3Color_ = value; } }
    ColorData[] Sub3Color_;
    [ProtoMember(6)]
    public ColorData[] SkinDewmanColor { get { return SkinDewmanColor_; } set { SkinDewmanColor_ = value; } }
    ColorData[] SkinDewmanColor_;
    [ProtoMember(7)]
    public ColorData[] EyeColor { get { return EyeColor_; } set { EyeColor_ = value; } }
    ColorData[] EyeColor_;
};
/// <summary>
/// A value type, so an element copied out of a palette array is independent: changing the copy's r
/// leaves the array entry unchanged. Members are numbered alphabetically, not in declaration order
/// by color channel: tag 1 holds a, 2 holds b, 3 holds g and 4 holds r. Anything reading the stream
/// by tag must use this mapping. With no initializers, default(ColorData) has all four components
/// at zero, and zero components are omitted on the wire.
/// </summary>
[ProtoContract]
public struct ColorData
{
    [XmlAttribute("a"), ProtoMember(1)]
    public float a { get { return a_; } set { a_ = value; } }
    float a_;
    [XmlAttribute("b"), ProtoMember(2)]
    public float b { get { return b_; } set { b_ = value; } }
    float b_;
    [XmlAttribute("g"), ProtoMember(3)]
    public float g { get { return g_; } set { g_ = value; } }
    float g_;
    [XmlAttribute("r"), ProtoMember(4)]
    public float r { get { return r_; } set { r_ = value; } }
    float r_;
}
namespace ContentsSerializer.Base
{
    // Uses tags 1 and 2 for its own FileCount and RootPath, so its includes start at 3.
    // protobuf-net shares one number space between a type's members and its includes. A new member
    // here needs a number outside 1 to 29, and a new include needs a number above 29.
    [ProtoContract]
    [ProtoInclude(3, typeof(ContentsSerializer.Enemy.Format))]
    [ProtoInclude(4, typeof(ContentsSerializer.Map.Format))]
    [ProtoInclude(5, typeof(ContentsSerializer.BGM.Format))]
    [ProtoInclude(6, typeof(ContentsSerializer.Costume.Format))]
    [ProtoInclude(7, typeof(ContentsSerializer.Skeleton.Format))]
    [ProtoInclude(8, typeof(ContentsSerializer.Face.Format))]
    [ProtoInclude(9, typeof(ContentsSerializer.Hair.Format))]
    [ProtoInclude(10, typeof(ContentsSerializer.Accessory.Format))]
    [ProtoInclude(11, typeof(ContentsSerializer.Weapon.Format))]
    [ProtoInclude(12, typeof(ContentsSerializer.WeaponBase.Format))]
    [ProtoInclude(13, typeof(ContentsSerializer.Mag.Format))]
    [ProtoInclude(14, typeof(ContentsSerializer.PlayerAction.Default.Format))]
    [ProtoInclude(15, typeof(ContentsSerializer.PlayerAction.ArksClass.Format))]
    [ProtoInclude(16, typeof(ContentsSerializer.PlayerAction.Weapon.Format))]
    [ProtoInclude(17, typeof(ContentsSerializer.Texture.Costume.Format))]
    [ProtoInclude(18, typeof(ContentsSerializer.Texture.Face.Format))]
    [ProtoInclude(19, typeof(ContentsSerializer.Texture.Eye.Format))]
    [ProtoInclude(20, typeof(ContentsSerializer.Texture.Hair.Format))]
    [ProtoInclude(21, typeof(ContentsSerializer.Texture.Accessory.Format))]
    [ProtoInclude(22, typeof(ContentsSerializer.Texture.Mag.Format))]
    [ProtoInclude(23, typeof(ContentsSerializer.Chip.Format))]
    [ProtoInclude(24, typeof(ContentsSerializer.EnemyIcon.Format))]
    [ProtoInclude(25, typeof(ContentsSerializer.MagIcon.Format))]
    [ProtoInclude(26, typeof(ContentsSerializer.ItemIcon.Format))]
    [ProtoInclude(27, typeof(ContentsSerializer.DropIcon.Format))]
    [ProtoInclude(28, typeof(ContentsSerializer.CommonIcon.Format))]
    [ProtoInclude(29, typeof(ContentsSerializer.Tutorial.Format))]
    public class AssetBundleFormat : Format
    {
        // A long count; zero is omitted on the wire and reads back as zero.
        [ProtoMember(1)]
        public long FileCount;
        // Has no initializer, so a null or absent path stays null after reading.
        [ProtoMember(2)]
        public string RootPath;
    }
}
namespace ContentsSerializer.Accessory
{
    /// <summary>
    /// Its tag 1 does not clash with AssetBundleFormat's FileCount tag 1, because protobuf-net
    /// keeps each class's members in a separate nested message. The array element type resolves to
    /// the Information class in this namespace, not to the Base one.
    /// </summary>
    [ProtoContract]
    public class Format : ContentsSerializer.Base.AssetBundleFormat
    {
        [ProtoMember(1)]
        public Information[] Information;
    }
    /// <summary>
    /// Derives from Base.Information, which lists it at tag 8. protobuf-net therefore writes each
    /// entry as a Base.Information message holding tag 8, with these four fields nested inside.
    /// </summary>
    [ProtoContract]
    public class Information : ContentsSerializer.Base.Information
    {
        [ProtoMember(1)]
        public int Category;
        /// <summary>
        /// Unsigned, so values above int.MaxValue, up to 4294967295, still fit. Like the int
        /// fields, it is stored as a varint, and zero is omitted.
        /// </summary>
        [ProtoMember(2)]
        public UInt32 Number;
        /// <summary>
        /// Has no initializer, so an absent file name reads back as null rather than as an empty
        /// string.
        /// </summary>
        [ProtoMember(3)]
        public string Filename;
        [ProtoMember(4)]
        public int Version;
    }
}
