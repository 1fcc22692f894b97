/*
 * Five Base.Assign subclasses, each with one Param under tag 1: an int, a string or an int array.
 * The three array types differ only in name, and their array lengths are not checked here.
 */
namespace ContentsSerializer.Text
{
	[ProtoBuf.ProtoContractAttribute()]
	public class AssignInt : ContentsSerializer.Base.Assign
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public int Param;
	}
	
	[ProtoBuf.ProtoContractAttribute()]
	public class AssignString : ContentsSerializer.Base.Assign
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public string Param;
	}
	
	[ProtoBuf.ProtoContractAttribute()]
	public class Assign2Param : ContentsSerializer.Base.Assign
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public int[] Param;
	}
	
	[ProtoBuf.ProtoContractAttribute()]
	public class Assign4Param : ContentsSerializer.Base.Assign
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public int[] Param;
	}
	
	[ProtoBuf.ProtoContractAttribute()]
	public class Assign5Param : ContentsSerializer.Base.Assign
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public int[] Param;
	}
}
