/*
 * Format whose only member is an Information array under tag 1.
 */
namespace ContentsSerializer.Texture.Mag
{
	[ProtoBuf.ProtoContractAttribute()]
	public class Format : ContentsSerializer.Base.AssetBundleFormat
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public Information[] Information;
	}
}
