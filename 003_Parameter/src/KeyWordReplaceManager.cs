/// <summary>
/// Turns a sprite key into the index of its UI sprite sheet.
/// </summary>
public static class KeyWordReplaceManager
{
	// キーはスプライトシート番号。番号でないキーは-1
	public static int GetRealUISSIndex(int _bundleID, string _key)
	{
		int index;
		return int.TryParse(_key, out index) ? index : -1;
	}
}
