using UnityEngine;

/// <summary>
/// Where resources are found: the asset-bundle root (from the service state) and the bundle
/// version (from the asset-bundle version request).
/// </summary>
public static class ResourceFormula
{
	public enum Category
	{
		Texture,
		Chara,
		Face,
	}

	// アセットバンドルの取得元(末尾は'/')
	public static string RootUri = string.Empty;
	// アセットバンドルのバージョン
	public static int Version;

	public static string DirectoryUri(Category _category)
	{
		return RootUri + _category.ToString() + "/";
	}

	public static string AssetBundlePathLinked(Category _category, string _name, int _version)
	{
		return RootUri + _name + "?v=" + _version;
	}
}
