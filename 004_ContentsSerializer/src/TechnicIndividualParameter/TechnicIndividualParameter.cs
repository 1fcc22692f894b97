/*
 * Format wraps an array of Information entries that each hold a single float Power, written by
 * protobuf-net under tag 1.
 */
namespace ContentsSerializer.TechnicIndividualParameter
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
	}
}
