/*
 * One entry pairing an Assign string with four float parameters, kept as public fields that
 * protobuf-net writes under tags 1 to 5.
 */
namespace ContentsSerializer.PSERatioParameter
{
	[ProtoBuf.ProtoContractAttribute()]
	public class Information : ContentsSerializer.Base.Information
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public string Assign;
		
		[ProtoBuf.ProtoMemberAttribute(2)]
		public float Param1;
		
		[ProtoBuf.ProtoMemberAttribute(3)]
		public float Param2;
		
		[ProtoBuf.ProtoMemberAttribute(4)]
		public float Param3;
		
		[ProtoBuf.ProtoMemberAttribute(5)]
		public float Param4;
	}
}
