/*
 * Defines six text tables, one per namespace, that share one shape: a Format holding an
 * Information array under tag 1, and Information entries whose tag 1 is a Base.Assign followed by
 * text fields. ChipExplain carries short and long explanations, Information a name and an
 * explanation, and Name just a name. NGWord and UI carry one text each, and SeraphyRoom a text ID
 * with text, anim, image and voice strings. Assign is typed as the base class, and protobuf-net
 * can only restore a subclass there, such as those in TextAssign.cs, if the base type declares it.
 */
namespace ContentsSerializer.Text.ChipExplain
{
	[ProtoBuf.ProtoContractAttribute()]
	public class Format : ContentsSerializer.Base.TextFormat
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public Information[] Information;
	}
	
	[ProtoBuf.ProtoContractAttribute()]
	public class Information : ContentsSerializer.Base.Information
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public ContentsSerializer.Base.Assign Assign;
		
		/// <summary>
		/// ExplainShort and ExplainLong have separate tags, so either can be absent, and a missing
		/// string stays null after reading.
		/// </summary>
		[ProtoBuf.ProtoMemberAttribute(2)]
		public string ExplainShort;

		[ProtoBuf.ProtoMemberAttribute(3)]
		public string ExplainLong;
	}
}

namespace ContentsSerializer.Text.Information
{
	[ProtoBuf.ProtoContractAttribute()]
	public class Format : ContentsSerializer.Base.TextFormat
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public Information[] Information;
	}
	
	[ProtoBuf.ProtoContractAttribute()]
	public class Information : ContentsSerializer.Base.Information
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public ContentsSerializer.Base.Assign Assign;
		
		[ProtoBuf.ProtoMemberAttribute(2)]
		public string Name;

		[ProtoBuf.ProtoMemberAttribute(3)]
		public string Explain;
	}
}

namespace ContentsSerializer.Text.Name
{
	[ProtoBuf.ProtoContractAttribute()]
	public class Format : ContentsSerializer.Base.TextFormat
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public Information[] Information;
	}
	
	[ProtoBuf.ProtoContractAttribute()]
	public class Information : ContentsSerializer.Base.Information
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public ContentsSerializer.Base.Assign Assign;
		
		[ProtoBuf.ProtoMemberAttribute(2)]
		public string Name;
	}
}

namespace ContentsSerializer.Text.NGWord
{
	[ProtoBuf.ProtoContractAttribute()]
	public class Format : ContentsSerializer.Base.TextFormat
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public Information[] Information;
	}
	
	[ProtoBuf.ProtoContractAttribute()]
	public class Information : ContentsSerializer.Base.Information
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public ContentsSerializer.Base.Assign Assign;
		
		/// <summary>
		/// Same layout as the UI entry: Assign, then one Text string.
		/// </summary>
		[ProtoBuf.ProtoMemberAttribute(2)]
		public string Text;
	}
}

namespace ContentsSerializer.Text.SeraphyRoom
{
	[ProtoBuf.ProtoContractAttribute()]
	public class Format : ContentsSerializer.Base.TextFormat
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public Information[] Information;
	}
	
	[ProtoBuf.ProtoContractAttribute()]
	public class Information : ContentsSerializer.Base.Information
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public ContentsSerializer.Base.Assign Assign;

		/// <summary>
		/// TextId is a number kept apart from Assign under tag 2, so the strings after it take tags
		/// 3 to 6.
		/// </summary>
		[ProtoBuf.ProtoMemberAttribute(2)]
		public int TextId;

		[ProtoBuf.ProtoMemberAttribute(3)]
		public string Text;
		
		[ProtoBuf.ProtoMemberAttribute(4)]
		public string Anim;
		
		[ProtoBuf.ProtoMemberAttribute(5)]
		public string Image;

		[ProtoBuf.ProtoMemberAttribute(6)]
		public string Voice;
	}
}

namespace ContentsSerializer.Text.UI
{
	[ProtoBuf.ProtoContractAttribute()]
	public class Format : ContentsSerializer.Base.TextFormat
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public Information[] Information;
	}
	
	[ProtoBuf.ProtoContractAttribute()]
	public class Information : ContentsSerializer.Base.Information
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public ContentsSerializer.Base.Assign Assign;
		
		[ProtoBuf.ProtoMemberAttribute(2)]
		public string Text;
	}
}
