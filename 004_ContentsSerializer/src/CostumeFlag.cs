/// <summary>
/// Holds one costume's settings as six int values and one float, each kept in a private field
/// behind a plain get/set property. protobuf-net writes each property under a fixed tag, and
/// XmlSerializer writes it as a named XML attribute. The tags run 1 to 7 in declaration order, so
/// changing or reusing a tag would make data written earlier read into the wrong property.
/// </summary>
[ProtoBuf.ProtoContractAttribute()]
public class CostumeFlag
{
	private int assignField;

	private int faceField;

	private int hairField;
	
	private int accessoryField;
	
	private float rootScaleField;
	
	private int fixHairField;

	private int mainColorReferField;

	[ProtoBuf.ProtoMemberAttribute(1), System.Xml.Serialization.XmlAttribute("Assign")]
	public int Assign
	{
		get { return assignField; }
		set
		{
			assignField = value;
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(2), System.Xml.Serialization.XmlAttribute("Face")]
	public int Face
	{
		get { return faceField; }
		set
		{
			faceField = value;
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(3), System.Xml.Serialization.XmlAttribute("Hair")]
	public int Hair
	{
		get { return hairField; }
		set
		{
			hairField = value;
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(4), System.Xml.Serialization.XmlAttribute("Accessory")]
	public int Accessory
	{
		get { return accessoryField; }
		set
		{
			accessoryField = value;
		}
	}
	
	/// <summary>
	/// This is the only float here: XML holds it as decimal text such as 1.05, and protobuf as a
	/// 32-bit float.
	/// </summary>
	[ProtoBuf.ProtoMemberAttribute(5), System.Xml.Serialization.XmlAttribute("RootScale")]
	public float RootScale
	{
		get { return rootScaleField; }
		set
		{
			rootScaleField = value;
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(6), System.Xml.Serialization.XmlAttribute("FixHair")]
	public int FixHair
	{
		get { return fixHairField; }
		set
		{
			fixHairField = value;
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(7), System.Xml.Serialization.XmlAttribute("MainColorRefer")]
	public int MainColorRefer
	{
		get { return mainColorReferField; }
		set
		{
			mainColorReferField = value;
		}
	}
}
