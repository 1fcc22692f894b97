/// <summary>Keeps a decoded protocol-buffer reply's bytes in CacheFile under its URL.</summary>
public static class CachingProtocolBuffer
{
	public static void Save<T>(T _response, string _url, byte[] _buffer)
	{
		if (_response == null || _buffer == null) return;
		CacheFile.SetCache(_url, _buffer);
	}
}
