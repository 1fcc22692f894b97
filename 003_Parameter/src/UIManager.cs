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

	/// <summary>UI layers (ConsumeItemUtil's effects).</summary>
	public enum LayerType
	{
		UI_FRONT,
	}

	/// <summary>The guard that blocks touches while active (ConsumeItemUtil).</summary>
	public class TouchGuardObject
	{
		public bool IsActive;

		public void SetIsActive(bool _active)
		{
			IsActive = _active;
		}
	}

	public TouchGuardObject TouchGuard = new TouchGuardObject();
	private GameObject baseCanvas;

	/// <summary>The canvas the UI hangs under; made when first asked for.</summary>
	public GameObject BaseCanvas
	{
		get
		{
			if (baseCanvas == null) baseCanvas = new GameObject("BaseCanvas");
			return baseCanvas;
		}
	}

	public static bool IsCreated()
	{
		return instance != null;
	}
}
