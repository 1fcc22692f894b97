/*
 * Nests entries four levels deep, from Format through Genders and Races down to Face. Format also
 * holds gender and race path strings, and each Face ends in one Information.
 */
namespace ContentsSerializer.Texture.Face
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
		/// <summary>
		/// FaceNumber and PaintNumber are uint, so neither can be negative.
		/// </summary>
		[ProtoBuf.ProtoMemberAttribute(1)]
		public uint FaceNumber;
		
		[ProtoBuf.ProtoMemberAttribute(2)]
		public uint PaintNumber;
		
		[ProtoBuf.ProtoMemberAttribute(3)]
		public Information Information;
	}
}
