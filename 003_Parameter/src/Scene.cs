using UnityEngine;

/// <summary>
/// Base of every scene. The scene's root object is tagged FrameworkInfo.SCENE_TAG_NAME; Unity's
/// Awake, Start and Update are handed on to CallAwake, CallStart and CallUpdate, focus and pause
/// to OnFocus and OnPause, and the messages of the scene's buttons to CallMessage.
/// </summary>
public class Scene : MonoBehaviour
{
	protected void Awake()
	{
		gameObject.tag = FrameworkInfo.SCENE_TAG_NAME;
		CallAwake();
	}

	protected void Start()
	{
		CallStart();
	}

	protected void Update()
	{
		CallUpdate();
	}

	protected void OnApplicationFocus(bool focus)
	{
		OnFocus(focus);
	}

	protected void OnApplicationPause(bool pause)
	{
		OnPause(pause);
	}

	/// <summary>
	/// A button's message, by the button's name, with its parameter. While a dialog is open it takes
	/// the taps, and the screen under it gets none.
	/// </summary>
	public void ReceiveMessage(string message, object parameter = null)
	{
		if (DialogManager.Instance.CurrentDialog != null)
		{
			DialogManager.Instance.ButtonMessage(message);
			return;
		}
		CallMessage(message, parameter);
	}

	protected virtual void CallAwake()
	{
	}

	protected virtual void CallStart()
	{
	}

	protected virtual void CallUpdate()
	{
	}

	protected virtual void CallMessage(string message, object parameter)
	{
	}

	protected virtual void OnFocus(bool focus)
	{
	}

	protected virtual void OnPause(bool pause)
	{
	}

	protected virtual void CallDialogLock()
	{
	}

	protected virtual void CallDialogUnlock()
	{
	}
}
