/*
 * Format pairs gender path strings with an array of Genders, and each Genders holds an Information
 * array, giving a two-level layout from gender down to entry.
 */
namespace ContentsSerializer.Texture.Costume
{
	[ProtoBuf.ProtoContractAttribute()]
	public class Format : ContentsSerializer.Base.AssetBundleFormat
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public string[] GenderPath;
		
		[ProtoBuf.ProtoMemberAttribute(2)]
		public Genders[] Genders;
	}
	
	[ProtoBuf.ProtoContractAttribute()]
	public class Genders : ContentsSerializer.Base.Param
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public Information[] Information;
	}
}
