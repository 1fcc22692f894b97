using System.Xml.Serialization;

namespace Talreria.Common {
    /// <summary>
    /// Kinds of character (ConsumeItemUtil): a mobile character is made and played on the phone.
    /// </summary>
    public enum CharacterKindEnum : uint {
        NORMAL = 0,
        MOBILE = 1,
    }
}

namespace Talreria.Common.O.Character {
    /// <summary>
    /// A character's id and kind as the purchase helpers read them (ConsumeItemUtil).
    /// </summary>
    public class CharaInfo {
        public uint CharaId;
        public uint CharaKind;
    }

    /// <summary>
    /// The members of the character's detail that the purchase helpers read (ConsumeItemUtil). The
    /// server's reply does not carry them, so they stay out of the XML and keep their defaults.
    /// </summary>
    public partial class CharaDetailInfo {
        [XmlIgnore] public CharaInfo CharaInfo = new CharaInfo();
        [XmlIgnore] public object TrainingInfo;
        [XmlIgnore] public bool isDefaultComaFollow;
        [XmlIgnore] public object defaultComaFollow;
        [XmlIgnore] public object seqReserveLv;
        [XmlIgnore] public object eutExecuting;
    }
}
