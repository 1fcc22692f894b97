using System;
using UnityEngine;

/// <summary>
/// The dialog showing a present (a status up) with its picture; shown through DialogManager, its
/// OK closes it and runs OnClose.
/// </summary>
public class MissiongPresentGetDialog : MonoBehaviour
{
	public Sprite dispSprite;
	public string title;
	public Action OnClose;
	private string message;

	public void SetUpMessage(string _message)
	{
		message = _message;
	}

	public void show()
	{
		DialogManager.Instance.Open(new DialogManager.Normal
		{
			Title = title,
			Message = message,
			ButtonID = DialogManager.ButtonID.OK,
			OnOkCallback = () =>
			{
				DialogManager.Instance.Close();
				Destroy(gameObject);
				if (OnClose != null) OnClose();
			},
		});
	}
}
