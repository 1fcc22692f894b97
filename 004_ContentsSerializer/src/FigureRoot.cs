/// <summary>
/// Describes nested figure data: FigureRoot holds an array of FigureType, each FigureType names a
/// group and holds an array of FigureNode, and each FigureNode carries a name and seven float
/// values. Every stored value sits in a private field behind a plain property tagged for
/// protobuf-net. Scalar values also get an XML attribute name. FigureType adds two index properties
/// that neither encoding writes, so they exist only in memory.
/// </summary>
[ProtoBuf.ProtoContractAttribute()]
public class FigureNode
{
	private string nameField;
	
	private float sxField;
	
	private float syField;
	
	private float szField;
	
	private float rxField;
	
	private float ryField;
	
	private float rzField;
	
	private float rWField;
	
	[ProtoBuf.ProtoMemberAttribute(1), System.Xml.Serialization.XmlAttribute("Name")]
	public string Name
	{
		get { return nameField; }
		set
		{
			nameField = value;
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(2), System.Xml.Serialization.XmlAttribute("sx")]
	public float sx
	{
		get { return sxField; }
		set
		{
			sxField = value;
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(3), System.Xml.Serialization.XmlAttribute("sy")]
	public float sy
	{
		get { return syField; }
		set
		{
			syField = value;
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(4), System.Xml.Serialization.XmlAttribute("sz")]
	public float sz
	{
		get { return szField; }
		set
		{
			szField = value;
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(5), System.Xml.Serialization.XmlAttribute("rx")]
	public float rx
	{
		get { return rxField; }
		set
		{
			rxField = value;
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(6), System.Xml.Serialization.XmlAttribute("ry")]
	public float ry
	{
		get { return ryField; }
		set
		{
			ryField = value;
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(7), System.Xml.Serialization.XmlAttribute("rz")]
	public float rz
	{
		get { return rzField; }
		set
		{
			rzField = value;
		}
	}
	
	/// <summary>
	/// The XML name is lower-case rw while the backing field is rWField, because only the attribute
	/// text sets the XML name.
	/// </summary>
	[ProtoBuf.ProtoMemberAttribute(8), System.Xml.Serialization.XmlAttribute("rw")]
	public float rw
	{
		get { return rWField; }
		set
		{
			rWField = value;
		}
	}
}

[ProtoBuf.ProtoContractAttribute()]
public class FigureRoot
{      
	private FigureType[] figureTypeListField;
	
	/// <summary>
	/// It has no XML attribute name, since an array cannot be an XML attribute, so XmlSerializer
	/// writes it as child elements.
	/// </summary>
	[ProtoBuf.ProtoMemberAttribute(1)]
	public FigureType[] FigureTypeList
	{
		get { return figureTypeListField; }
		set
		{
			figureTypeListField = value;
		}
	}
}

[ProtoBuf.ProtoContractAttribute()]
public class FigureType
{      
	private string nameField;
	
	private FigureNode[] nodeListField;
	
	[ProtoBuf.ProtoMemberAttribute(1), System.Xml.Serialization.XmlAttribute("Name")]
	public string Name
	{
		get { return nameField; }
		set
		{
			nameField = value;
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(2)]
	public FigureNode[] NodeList
	{
		get { return nodeListField; }
		set
		{
			nodeListField = value;
		}
	}
	/// <summary>
	/// The range of figure ids this type covers, FStartIndex included and FEndIndex not
	/// (FigureParam.UpdateScale). Not part of the content data.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore]
	public int FStartIndex { get; set; }

	/// <summary>
	/// This is the exclusive end, so FEndIndex minus FStartIndex is the count: 10 and 15 cover ids
	/// 10 through 14, and equal values cover none. With no ProtoMember tag, protobuf-net skips it
	/// too.
	/// </summary>
	[System.Xml.Serialization.XmlIgnore]
	public int FEndIndex { get; set; }
}
