using UnityEngine;

/// <summary>
/// Debug helpers of the purchase screens (ACChargeManager, ACChargeListWindow, ACChargeListItem):
/// asserts and logs go to the engine log; messages to the purchase plugin ("ACPl") go to the
/// app store.
/// </summary>
public static class MyDebug
{
	public enum Color { YELLOW, LIGHT_RED }

	/// <summary>Store package of this build.</summary>
	public static GooglePlayImpl.Package Store = GooglePlayImpl.Package.NONE;

	/// <summary>Code of the last purchase error, shown by the error window.</summary>
	public static string errorCodeMessage;

	public static void Assert(bool condition, string message = null)
	{
		Debug.Assert(condition, message);
	}

	public static void Log(bool production, bool isDevelopFP, Color color, string str)
	{
		Debug.Log(str);
	}

	public static void sendOzelMessageToLocal(string target, object sender, string method, string[] args)
	{
		if (target == "ACPl")
		{
			AppStore.SendPluginMessage(method, args);
		}
	}
}
