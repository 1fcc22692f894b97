using System;

/// <summary>
/// The community windows' message boxes, opened through DialogManager: a confirmation answers
/// true on Yes and false on No; a message box calls back on OK. Each button closes the box first.
/// </summary>
public static class CommunityDialog
{
	public static void Confirm(string _title, string _message, Action<bool> _callback)
	{
		UnityEngine.Debug.Log("[community] " + _title + ": " + _message);
		Dialog.Create(DialogManager.DialogType.Message).Title(_title).Message(_message)
			.Ok("OK", Dialog.Closing(() => { if (_callback != null) _callback(true); }))
			.Cancel("Cancel", Dialog.Closing(() => { if (_callback != null) _callback(false); }))
			.Open();
	}

	public static void Message(string _message, Action _callback)
	{
		UnityEngine.Debug.Log("[community] " + _message);
		Dialog.Create(DialogManager.DialogType.Message).Message(_message).Ok("OK", Dialog.Closing(_callback)).Open();
	}
}
