/// <summary>
/// Light settings, serialized by protobuf only, because no XmlAttribute names are given.
/// </summary>
[ProtoBuf.ProtoContractAttribute()]
public class LightParam
{      
	/// <summary>
	/// Rotation is stored as three floats at tags 1 to 3.
	/// </summary>
	private float rotationXField;
	
	private float rotationYField;
	
	private float rotationZField;
	
	/// <summary>
	/// Ambient and diffuse colours each take three float tags, 4 to 6 and 7 to 9.
	/// </summary>
	private float ambientRField;
	
	private float ambientGField;
	
	private float ambientBField;
	
	private float diffuseRField;
	
	private float diffuseGField;
	
	private float diffuseBField;
	
	/// <summary>
	/// Intensity is tag 10, the last one.
	/// </summary>
	private float intensityField;
	
	[ProtoBuf.ProtoMemberAttribute(1)]
	public float RotationX
	{
		set
		{
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(2)]
	public float RotationY
	{
		set
		{
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(3)]
	public float RotationZ
	{
		set
		{
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(4)]
	public float AmbientR
	{
		set
		{
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(5)]
	public float AmbientG
	{
		set
		{
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(6)]
	public float AmbientB
	{
		set
		{
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(7)]
	public float DiffuseR
	{
		set
		{
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(8)]
	public float DiffuseG
	{
		set
		{
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(9)]
	public float DiffuseB
	{
		set
		{
		}
	}
	
	[ProtoBuf.ProtoMemberAttribute(10)]
	public float Intensity
	{
		set
		{
		}
	}
}
