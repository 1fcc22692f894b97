/// <summary>The screen UI (a holder): whether buttons take touches, and the main and title screens.</summary>
public partial class UI
{
	public class ScreenMain
	{
		public void Exit() { }
	}

	public class ScreenTitle
	{
		public void OnLoginCompleted_Postprocess() { }
	}

	private static readonly UI instance = new UI();
	public static UI Instance { get { return instance; } }

	public ScreenMain screenMain = new ScreenMain();
	public ScreenTitle screenTitle = new ScreenTitle();

	/// <summary>True while touches on buttons are ignored.</summary>
	public static bool IsInvalidTouchAction;

	public static void InvalidateButtons(bool isInvalidTouchAction)
	{
		IsInvalidTouchAction = isInvalidTouchAction;
	}

	public static void ShipAreaTimeLimit_Finish_Invalidate() { }
}
