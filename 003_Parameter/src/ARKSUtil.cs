/// <summary>The store page of the app (none here: an empty address).</summary>
public static class ARKSUtil
{
	public static void GetApkUrl(out string _url)
	{
		_url = "";
	}
}
