/// <summary>
/// Holds five int settings for hair, each in a private field behind a plain property. protobuf-net
/// writes them under tags 1 to 5, and XmlSerializer writes each as an XML attribute of the same
/// name. As with every tagged member, renumbering a tag breaks reading of data already written.
/// </summary>
[ProtoBuf.ProtoContractAttribute()]
public class HairFlag
{
	private int assignField;

	private int maskTypeField;

	private int earXField;

	private int earYField;

	private int earZField;

	[ProtoBuf.ProtoMemberAttribute(1), System.Xml.Serialization.XmlAttribute("Assign")]
	public int Assign
	{
		get { return assignField; }
		set
		{
			assignField = value;
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(2), System.Xml.Serialization.XmlAttribute("MaskType")]
	public int MaskType
	{
		get { return maskTypeField; }
		set
		{
			maskTypeField = value;
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(3), System.Xml.Serialization.XmlAttribute("EarX")]
	public int EarX
	{
		get { return earXField; }
		set
		{
			earXField = value;
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(4), System.Xml.Serialization.XmlAttribute("EarY")]
	public int EarY
	{
		get { return earYField; }
		set
		{
			earYField = value;
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(5), System.Xml.Serialization.XmlAttribute("EarZ")]
	public int EarZ
	{
		get { return earZField; }
		set
		{
			earZField = value;
		}
	}
}
