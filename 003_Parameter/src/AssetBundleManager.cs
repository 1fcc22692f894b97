/// <summary>The loaded asset bundles (a holder): Releases lets those of a download type go.</summary>
public class AssetBundleManager
{
	public enum DownloadType
	{
		CommError,
	}

	private static readonly AssetBundleManager instance = new AssetBundleManager();
	public static AssetBundleManager Instance { get { return instance; } }

	public void Releases(DownloadType _type) { }
}
