/*
 * Format wraps an array of Information entries, each pairing a float Power with an int
 * AttributeID, both tagged for protobuf-net.
 */
namespace ContentsSerializer.TechnicBaseParameter
{
	[ProtoBuf.ProtoContractAttribute()]
	public class Format : ContentsSerializer.Base.ParameterFormat
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public Information[] Information;
	}
	
	[ProtoBuf.ProtoContractAttribute()]
	public class Information : ContentsSerializer.Base.Information
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public float Power;
		
		[ProtoBuf.ProtoMemberAttribute(2)]
		public int AttributeID;
	}
}
