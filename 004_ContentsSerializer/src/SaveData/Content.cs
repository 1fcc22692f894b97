namespace SaveData
{
	/// <summary>
	/// セーブデータ基幹
	/// </summary>
	[ProtoBuf.ProtoContract][System.SerializableAttribute]
	public struct Content
	{
		/// <summary>
		/// 割当識別ID
		/// </summary>
		[ProtoBuf.ProtoMemberAttribute(1)]
		public int assign;
		/// <summary>
		/// 書式識別ID
		/// </summary>
		[ProtoBuf.ProtoMemberAttribute(2)]
		public int formatID;
		/// <summary>
		/// バッファデータ
		/// </summary>
		[ProtoBuf.ProtoMemberAttribute(3)]
		public byte[] buffers;
	}

	/// <summary>
	/// 保存先生贄の情報
	/// </summary>
	[ProtoBuf.ProtoContract][System.SerializableAttribute]
	public struct ContentsCacheStorage
	{
		/// <summary>
		/// The cache version string, stored at tag 1 alongside the contents array at tag 2.
		/// </summary>
		[ProtoBuf.ProtoMemberAttribute(1)]
		public string version;
		/// <summary>
		/// コンテンツデータ
		/// </summary>
		[ProtoBuf.ProtoMemberAttribute(2)]
		public Content[] contents;
	}
}
