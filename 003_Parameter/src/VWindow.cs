using System;

/// <summary>
/// The charge list window (ACChargeManager): it reports the store's result through its exit
/// callback.
/// </summary>
public class VWindow : GameWindow
{
	private Action<CommResult> exitCallback;

	public void SetExitCallback(Action<CommResult> callback)
	{
		exitCallback = callback;
	}

	/// <summary>Hands the purchase result to the exit callback.</summary>
	public void Exit(CommResult result)
	{
		if (exitCallback != null)
		{
			exitCallback(result);
		}
	}
}
