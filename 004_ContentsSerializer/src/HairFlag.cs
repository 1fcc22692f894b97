/// <summary>
/// Hair flags: an assignment, a mask type and an ear offset, as ints at tags 1 to 5.
/// </summary>
[ProtoBuf.ProtoContractAttribute()]
public class HairFlag
{
	private int assignField;

	private int maskTypeField;

	/// <summary>
	/// EarX, EarY and EarZ are whole numbers, so fractional offsets cannot be stored.
	/// </summary>
	private int earXField;

	private int earYField;

	private int earZField;

	[ProtoBuf.ProtoMemberAttribute(1), System.Xml.Serialization.XmlAttribute("Assign")]
	public int Assign
	{
		set
		{
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(2), System.Xml.Serialization.XmlAttribute("MaskType")]
	public int MaskType
	{
		set
		{
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(3), System.Xml.Serialization.XmlAttribute("EarX")]
	public int EarX
	{
		set
		{
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(4), System.Xml.Serialization.XmlAttribute("EarY")]
	public int EarY
	{
		set
		{
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(5), System.Xml.Serialization.XmlAttribute("EarZ")]
	public int EarZ
	{
		set
		{
		}
	}
}
