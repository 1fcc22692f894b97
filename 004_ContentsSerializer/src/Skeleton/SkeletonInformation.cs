/*
 * Format lists skeleton and gender path strings beside an array of Information entries, each
 * naming a file with its IDs, number, category and version.
 */
namespace ContentsSerializer.Skeleton
{
	[ProtoBuf.ProtoContractAttribute()]
	public class Format : ContentsSerializer.Base.AssetBundleFormat
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public string[] SkeletonPath;
		
		[ProtoBuf.ProtoMemberAttribute(2)]
		public string[] GenderPath;
		
		[ProtoBuf.ProtoMemberAttribute(3)]
		public Information[] Information;
	}
	
	[ProtoBuf.ProtoContractAttribute()]
	public class Information : ContentsSerializer.Base.Information
	{
		/// <summary>
		/// SkeletonID and SubID are bytes, so each holds only 0 to 255.
		/// </summary>
		[ProtoBuf.ProtoMemberAttribute(1)]
		public byte SkeletonID;
		
		[ProtoBuf.ProtoMemberAttribute(2)]
		public byte SubID;
		
		[ProtoBuf.ProtoMemberAttribute(3)]
		public int Number;
		
		[ProtoBuf.ProtoMemberAttribute(4)]
		public int Category;
		
		[ProtoBuf.ProtoMemberAttribute(5)]
		public string Filename;
		
		[ProtoBuf.ProtoMemberAttribute(6)]
		public int Version;
	}
}
