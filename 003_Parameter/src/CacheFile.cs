using System.IO;
using UnityEngine;

/// <summary>Replies kept on disk by URL, under the persistent data folder.</summary>
public static class CacheFile
{
	/// <summary>The kept bytes for the URL, or null when none are kept.</summary>
	public static byte[] GetCache(string _url)
	{
		string path = Path(_url);
		return File.Exists(path) ? File.ReadAllBytes(path) : null;
	}

	public static void SetCache(string _url, byte[] _buffer)
	{
		string path = Path(_url);
		Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
		File.WriteAllBytes(path, _buffer);
	}

	private static string Path(string _url)
	{
		return System.IO.Path.Combine(Application.persistentDataPath, "cache", System.Uri.EscapeDataString(_url));
	}
}
