/*
 * Format that stores its entries as one Information array under tag 1.
 */
namespace ContentsSerializer.Texture.Hair
{
	[ProtoBuf.ProtoContractAttribute()]
	public class Format : ContentsSerializer.Base.AssetBundleFormat
	{
		[ProtoBuf.ProtoMemberAttribute(1)]
		public Information[] Information;
	}
}
