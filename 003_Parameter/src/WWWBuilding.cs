using UnityEngine;

/// <summary>
/// Builds the WWW requests for resources.
/// </summary>
public static class WWWBuilding
{
	public static WWW GetAssetBundleLoader(string _path)
	{
		return new WWW(_path);
	}
}
