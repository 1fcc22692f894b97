/// <summary>
/// Store packages a build can be made for (MyDebug.Store).
/// </summary>
public static class GooglePlayImpl
{
	public enum Package { NONE, GOOGLE }
}
