using UnityEngine;

/// <summary>
/// Creates the common dialogs by name.
/// </summary>
public static class WebCommonReceive
{
	public enum INSTANCE_DIALOG_NAME
	{
		MISSIONG_PRESENT_GET_DIALOG,
		EX_TRIAL_COIN_GET_DIALOG,
	}

	/// <summary>
	/// The dialog's prefab from Resources "Prefab/Dialog/[name]"; without the prefab (no art in
	/// this build) a blank object carrying T stands in.
	/// </summary>
	public static T InstantiateCommonDialog<T>(INSTANCE_DIALOG_NAME name) where T : Component
	{
		GameObject prefab = Resources.Load<GameObject>("Prefab/Dialog/" + name);
		GameObject dialog = prefab != null ? Object.Instantiate(prefab) : new GameObject(name.ToString());
		T component = dialog.GetComponent<T>();
		return component != null ? component : dialog.AddComponent<T>();
	}
}
