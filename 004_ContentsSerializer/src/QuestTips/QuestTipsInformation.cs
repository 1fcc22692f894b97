/*
 * Format wraps an array of Information entries, and each entry holds an int ID and an int array
 * named Priority, tagged for protobuf-net.
 */
namespace ContentsSerializer.QuestTips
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
		public int ID;
		
		[ProtoBuf.ProtoMemberAttribute(2)]
		public int[] Priority;
	}
}
