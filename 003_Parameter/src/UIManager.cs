using UnityEngine;

/// <summary>The UI manager (a holder): which screen shows, the PSO2link lobby flag, the quit request.</summary>
public class UIManager
{
	public enum ScreenSubject
	{
		TITLE,
		LOBBY,
	}

	public class DisplayState
	{
		public ScreenSubject Subject = ScreenSubject.TITLE;
	}

	private static readonly UIManager instance = new UIManager();
	public static UIManager Instance { get { return instance; } }
	public static DisplayState Display = new DisplayState();

	public static bool IsPSO2linkLobby()
	{
		return false;
	}

	public static void ApplicationQuitRequest()
	{
		Application.Quit();
	}

	public void CheckSuccessOfIllegalSubmit() { }
}
