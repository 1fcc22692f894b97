/*
 * Nests entries four levels deep. Format holds gender and race path strings and a Genders array,
 * each Genders holds Races, and each Races holds Face items. Each Face pairs a face number and a
 * paint number with one Information.
 */
namespace ContentsSerializer.Texture.Eye
{
	[ProtoBuf.ProtoContractAttribute()]
	public class Format : ContentsSerializer.Base.AssetBundleFormat
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public string[] GenderPath;
		
		[ProtoBuf.ProtoMemberAttribute(2)]
		public string[] RacePath;
		
		[ProtoBuf.ProtoMemberAttribute(3)]
		public Genders[] Genders;
	}
	
	[ProtoBuf.ProtoContractAttribute()]
	public class Genders : ContentsSerializer.Base.Param
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public Races[] Races;
	}
	
	[ProtoBuf.ProtoContractAttribute()]
	public class Races : ContentsSerializer.Base.Param
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public Face[] Face;
	}

	[ProtoBuf.ProtoContractAttribute()]
	public class Face : ContentsSerializer.Base.Param
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public uint FaceNumber;
		
		[ProtoBuf.ProtoMemberAttribute(2)]
		public uint PaintNumber;
		
		[ProtoBuf.ProtoMemberAttribute(3)]
		public Information Information;
	}
}
