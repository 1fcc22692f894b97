/// <summary>
/// Holds ten float light values: three rotation parts, ambient and diffuse red, green and blue, and
/// an intensity. Each sits in a private field behind a plain property tagged 1 to 10 for
/// protobuf-net. None carries an XML attribute, so XmlSerializer would write them as child elements
/// named after the properties.
/// </summary>
[ProtoBuf.ProtoContractAttribute()]
public class LightParam
{      
	private float rotationXField;
	
	private float rotationYField;
	
	private float rotationZField;
	
	private float ambientRField;
	
	private float ambientGField;
	
	private float ambientBField;
	
	private float diffuseRField;
	
	private float diffuseGField;
	
	private float diffuseBField;
	
	private float intensityField;
	
	[ProtoBuf.ProtoMemberAttribute(1)]
	public float RotationX
	{
		get { return rotationXField; }
		set
		{
			rotationXField = value;
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(2)]
	public float RotationY
	{
		get { return rotationYField; }
		set
		{
			rotationYField = value;
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(3)]
	public float RotationZ
	{
		get { return rotationZField; }
		set
		{
			rotationZField = value;
		}
	}
	
	/// <summary>
	/// Ambient R, G and B take tags 4 to 6, and diffuse R, G and B take 7 to 9. No range is
	/// enforced, so a negative value or one above 1 is stored as given.
	/// </summary>
	[ProtoBuf.ProtoMemberAttribute(4)]
	public float AmbientR
	{
		get { return ambientRField; }
		set
		{
			ambientRField = value;
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(5)]
	public float AmbientG
	{
		get { return ambientGField; }
		set
		{
			ambientGField = value;
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(6)]
	public float AmbientB
	{
		get { return ambientBField; }
		set
		{
			ambientBField = value;
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(7)]
	public float DiffuseR
	{
		get { return diffuseRField; }
		set
		{
			diffuseRField = value;
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(8)]
	public float DiffuseG
	{
		get { return diffuseGField; }
		set
		{
			diffuseGField = value;
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(9)]
	public float DiffuseB
	{
		get { return diffuseBField; }
		set
		{
			diffuseBField = value;
		}
	}
	
	/// <summary>
	/// Stored unchanged, with no scaling or clamping in this class.
	/// </summary>
	[ProtoBuf.ProtoMemberAttribute(10)]
	public float Intensity
	{
		get { return intensityField; }
		set
		{
			intensityField = value;
		}
	}
}
