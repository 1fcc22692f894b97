/*
 * Matches the Weapon layout member for member: Format holds weapon path strings and a Weapons
 * array, and each Weapons group holds Information entries. Each entry has a category, a uint
 * number, a file name and a version.
 */
namespace ContentsSerializer.WeaponBase
{
	[ProtoBuf.ProtoContractAttribute()]
	public class Format : ContentsSerializer.Base.AssetBundleFormat
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public string[] WeaponPath;
		
		[ProtoBuf.ProtoMemberAttribute(2)]
		public Weapons[] Weapons;
	}
	
	[ProtoBuf.ProtoContractAttribute()]
	public class Weapons : ContentsSerializer.Base.Param
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public Information[] Information;
	}
	
	[ProtoBuf.ProtoContractAttribute()]
	public class Information : ContentsSerializer.Base.Information
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public int Category;
		
		[ProtoBuf.ProtoMemberAttribute(2)]
		public uint Number;
		
		[ProtoBuf.ProtoMemberAttribute(3)]
		public string Filename;
		
		[ProtoBuf.ProtoMemberAttribute(4)]
		public int Version;
	}
}
