using System;
using UnityEngine;

/// <summary>
/// The community mail detail: the body of the mail opened and its attachment button.
/// </summary>
public class MailDetailWindow : MonoBehaviour
{
	public GameObject GetAttachButton;

	void Awake()
	{
		if (GetAttachButton == null)
		{
			GetAttachButton = new GameObject("GetAttachButton");
			GetAttachButton.transform.SetParent(transform, false);
		}
	}

	public void Setup(Action _close, Action _gotoLobby, Action _delete)
	{
	}

	public void Close(Action _callback)
	{
		gameObject.SetActive(false);
		if (_callback != null) _callback();
	}

	public void Exit()
	{
		gameObject.SetActive(false);
	}
}
