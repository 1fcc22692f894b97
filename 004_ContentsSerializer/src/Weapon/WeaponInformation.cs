/*
 * Format holds weapon path strings and an array of Weapons groups. Each group holds Information
 * entries with a category, uint number, file name and version.
 */
namespace ContentsSerializer.Weapon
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
		
		/// <summary>
		/// Number is uint, so unlike Category it cannot hold a negative value.
		/// </summary>
		[ProtoBuf.ProtoMemberAttribute(2)]
		public uint Number;
		
		[ProtoBuf.ProtoMemberAttribute(3)]
		public string Filename;
		
		[ProtoBuf.ProtoMemberAttribute(4)]
		public int Version;
	}
}
