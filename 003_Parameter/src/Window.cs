using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A dialog window of the purchase flow (ACChargeManager): its callbacks by event, its data
/// setter, and the messages it handles (GameWindow.WM_*).
/// </summary>
public class Window : MonoBehaviour
{
	public enum ID { AGE_CONFIRM, AGE_ADD_TUTO, CHARGE_AC, OFFLINE_ERROR, OBTAIN_ARKSCASH, GETTING_AC, GETTING_AC2, WAD_EXP2_OPEN, INVENTORY_EXPANDED }

	public enum Event { CLOSE, DECIDE, TOUCH, OPENED }

	private Dictionary<Event, Delegate> callbacks = new Dictionary<Event, Delegate>();

	public void SetCallback(Event ev, Action callback)
	{
		callbacks[ev] = callback;
	}

	public void SetCallback(Event ev, Action<object> callback)
	{
		callbacks[ev] = callback;
	}

	/// <summary>Runs the callback of an event (the user data goes to a callback that takes it).</summary>
	public void Raise(Event ev, object userData = null)
	{
		Delegate callback;
		if (!callbacks.TryGetValue(ev, out callback) || callback == null)
		{
			return;
		}
		if (callback is Action<object>)
		{
			((Action<object>)callback)(userData);
		}
		else
		{
			((Action)callback)();
		}
	}

	/// <summary>Runs the data setter at once.</summary>
	public void SetData(Action setter)
	{
		if (setter != null)
		{
			setter();
		}
	}

	private void OnWindowOpen(object option) { OnDelegateHandler(GameWindow.WM_OPEN); }
	private void OnWindowClose(object option) { OnDelegateHandler(GameWindow.WM_CLOSE); }
	private void OnWindowError(object option) { OnDelegateHandler(GameWindow.WM_ERROR); }

	/// <summary>
	/// WM_OPEN shows the window and raises OPENED (it logs its name, and the offline error its
	/// error code); WM_CLOSE hides an open window and raises CLOSE.
	/// </summary>
	public virtual void OnDelegateHandler(string message)
	{
		if (message == GameWindow.WM_OPEN || message == GameWindow.WM_ERROR)
		{
			Debug.Log("[window] " + gameObject.name + (gameObject.name == ID.OFFLINE_ERROR.ToString() ? ": " + MyDebug.errorCodeMessage : ""));
			gameObject.SetActive(true);
			Raise(Event.OPENED);
		}
		else if (message == GameWindow.WM_CLOSE && gameObject.activeSelf)
		{
			gameObject.SetActive(false);
			Raise(Event.CLOSE);
		}
	}
}
