/*
 * One texture entry: a category, a uint number, a bool Mask array, subdirectory and file name
 * strings, and a version, tagged 1 to 6.
 */
namespace ContentsSerializer.Texture
{
	[ProtoBuf.ProtoContractAttribute()]
	public class Information : ContentsSerializer.Base.Information
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public int Category;
		
		[ProtoBuf.ProtoMemberAttribute(2)]
		public uint Number;

		[ProtoBuf.ProtoMemberAttribute(3)]
		public bool[] Mask;

		[ProtoBuf.ProtoMemberAttribute(4)]
		public string SubDirectory;
		
		[ProtoBuf.ProtoMemberAttribute(5)]
		public string Filename;
		
		[ProtoBuf.ProtoMemberAttribute(6)]
		public int Version;
	}
}
