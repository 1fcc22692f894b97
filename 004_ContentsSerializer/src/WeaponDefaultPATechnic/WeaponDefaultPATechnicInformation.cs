/*
 * Format wraps an array of Information entries. Each entry has a uint AssignID, a name, and then
 * one string per weapon kind from Sword to Wand, seventeen tags in all.
 */
namespace ContentsSerializer.WeaponDefaultPATechnic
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
		public uint AssignID;
		
		[ProtoBuf.ProtoMemberAttribute(2)]
		public string Name;
		
		/// <summary>
		/// The fifteen weapon strings take tags 3 to 17 in declaration order. Reordering them or
		/// reusing a tag would make data written earlier read into the wrong weapon.
		/// </summary>
		[ProtoBuf.ProtoMemberAttribute(3)]
		public string Sword;
		
		[ProtoBuf.ProtoMemberAttribute(4)]
		public string WiredLance;
		
		[ProtoBuf.ProtoMemberAttribute(5)]
		public string Partizan;
		
		[ProtoBuf.ProtoMemberAttribute(6)]
		public string TwinDagger;
		
		[ProtoBuf.ProtoMemberAttribute(7)]
		public string DoubleSaber;
		
		[ProtoBuf.ProtoMemberAttribute(8)]
		public string Knuckle;
		
		[ProtoBuf.ProtoMemberAttribute(9)]
		public string GunSlash;
		
		[ProtoBuf.ProtoMemberAttribute(10)]
		public string Katana;
		
		[ProtoBuf.ProtoMemberAttribute(11)]
		public string AssaultRifle;
		
		[ProtoBuf.ProtoMemberAttribute(12)]
		public string Launcher;
		
		[ProtoBuf.ProtoMemberAttribute(13)]
		public string TwinMachineGun;
		
		[ProtoBuf.ProtoMemberAttribute(14)]
		public string BulletBow;
		
		[ProtoBuf.ProtoMemberAttribute(15)]
		public string Rod;
		
		[ProtoBuf.ProtoMemberAttribute(16)]
		public string Talis;
		
		[ProtoBuf.ProtoMemberAttribute(17)]
		public string Wand;
	}
}
