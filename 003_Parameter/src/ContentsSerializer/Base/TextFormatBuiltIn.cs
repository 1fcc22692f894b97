/*
 * Defines XML-serializable shapes for built-in text content: Format, derived from the empty
 * TextFormatBuiltIn base, holds Information entries, each pairing an Assign with an array of
 * display strings.
 */
using dictionary = System.Collections.Generic.Dictionary<int, ContentsSerializer.TextBuiltIn.BuiltIn.Information>;
using Base = ContentsSerializer.Base;
using Protocol = ContentsSerializer.TextBuiltIn;

namespace ContentsSerializer.Base
{
    [UnityEngine.SerializeField]
    public class TextFormatBuiltIn {}
}

namespace ContentsSerializer.TextBuiltIn.BuiltIn
{
    [UnityEngine.SerializeField]
	public class Format : Base.TextFormatBuiltIn
	{
        /// 情報一覧
        public Information[] Information;
	}

    [UnityEngine.SerializeField]
    public class Information
    {
        /// <summary>
        /// Names AssignString as the type for this Assign-typed field, so XmlSerializer can write
        /// and read the subclass together with its Param.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(typeof(AssignString))]
        /// アサイン内容
        public Assign Assign;
        /// 表示文字群(文字列)
        public string[] Text;
    }
}

namespace ContentsSerializer.TextBuiltIn
{
    [UnityEngine.SerializeField]
    public class Assign {}

    [UnityEngine.SerializeField]
    public class AssignString : Assign
    {
        public string Param;
    }
}
