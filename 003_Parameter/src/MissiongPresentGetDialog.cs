using System;
using UnityEngine;

/// <summary>
/// The dialog that shows a present (picture, title, message); OnClose runs when it closes.
/// </summary>
public class MissiongPresentGetDialog : MonoBehaviour
{
	public Sprite dispSprite;
	public string title;
	public Action OnClose;

	private string message;

	public void SetUpMessage(string _message)
	{
		this.message = _message;
	}

	public void show()
	{
		this.gameObject.SetActive(true);
	}
}
