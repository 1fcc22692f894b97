/*
 * Announcement panel whose announcer, message window, two TextMesh labels and UI root are set in
 * the Inspector. Open takes a player name, Close takes an Action callback, and isEndRequest is a
 * private flag.
 */
using System;
using UnityEngine;

public class NewAreaAnnounce : MonoBehaviour
{
	[SerializeField]
	private GameObject Announcer;

	[SerializeField]
	private GameObject MessageWindow;

	[SerializeField]
	private TextMesh AnnounceText;

	[SerializeField]
	private TextMesh OperatorText;

	[SerializeField]
	private GameObject UI;

	private bool isEndRequest;

	public NewAreaAnnounce()
	{
	}

	public void Open(string _playerName)
	{
	}

	public void Close(Action _callback)
	{
	}

	private void OnAnnounceEnd()
	{
	}
}
