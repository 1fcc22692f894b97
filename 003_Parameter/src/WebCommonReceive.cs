using UnityEngine;

/// <summary>
/// Makes the common dialogs the result screens open.
/// </summary>
public static class WebCommonReceive
{
	public enum INSTANCE_DIALOG_NAME
	{
		EX_TRIAL_COIN_GET_DIALOG,
		MISSIONG_PRESENT_GET_DIALOG,
	}

	/// <summary>
	/// A new dialog object of that name holding the dialog component.
	/// </summary>
	public static T InstantiateCommonDialog<T>(INSTANCE_DIALOG_NAME name) where T : Component
	{
		return new GameObject(name.ToString()).AddComponent<T>();
	}
}
