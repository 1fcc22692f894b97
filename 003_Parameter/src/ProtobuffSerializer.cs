using System.IO;

/// <summary>Decodes a protocol-buffer reply with protobuf-net.</summary>
public static class ProtobuffSerializer
{
	public static T Deserialize<T>(byte[] _buffer)
	{
		using (MemoryStream stream = new MemoryStream(_buffer))
		{
			return ProtoBuf.Serializer.Deserialize<T>(stream);
		}
	}
}
