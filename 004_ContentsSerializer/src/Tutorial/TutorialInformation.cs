/*
 * Format wraps an array of Information entries, each naming a file with a uint number and an int
 * version, tagged 1 to 3.
 */
namespace ContentsSerializer.Tutorial
{
	[ProtoBuf.ProtoContractAttribute()]
	public class Format : ContentsSerializer.Base.AssetBundleFormat
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public Information[] Information;
	}
	
	[ProtoBuf.ProtoContractAttribute()]
	public class Information : ContentsSerializer.Base.Information
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public string Filename;
		
		[ProtoBuf.ProtoMemberAttribute(2)]
		public uint Number;
		
		[ProtoBuf.ProtoMemberAttribute(3)]
		public int Version;
	}
}
