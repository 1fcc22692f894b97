using System;

/// <summary>
/// Builds a dialog in steps (Create, Title, Message, Ok, Cancel: each button with its text) and opens
/// it through DialogManager; Close closes the one open.
/// </summary>
public class Dialog
{
	private readonly DialogManager.BasePattern pattern = new DialogManager.Normal();

	public static Dialog Create(DialogManager.DialogType _type)
	{
		Dialog dialog = new Dialog();
		dialog.pattern.ButtonID = DialogManager.ButtonID.OK;
		return dialog;
	}

	public Dialog Title(string _title) { pattern.Title = _title; return this; }
	public Dialog Message(string _message) { pattern.Message = _message; return this; }

	/// <summary>The OK button; one given no action closes the dialog.</summary>
	public Dialog Ok(string _text, Action _callback)
	{
		pattern.ButtonText = new[] { _text };
		pattern.OnOkCallback = _callback ?? Close;
		return this;
	}

	/// <summary>A Cancel button makes the dialog a Yes/No one: the Ok action moves to Yes, Cancel is No.</summary>
	public Dialog Cancel(string _text, Action _callback)
	{
		pattern.ButtonID = DialogManager.ButtonID.YesNo;
		pattern.ButtonText = new[] { pattern.ButtonText != null ? pattern.ButtonText[0] : null, _text };
		pattern.OnYesCallback = pattern.OnOkCallback;
		pattern.OnOkCallback = null;
		pattern.OnNoCallback = _callback;
		return this;
	}

	public void Open()
	{
		DialogManager.Instance.Open(pattern);
	}

	public static void Close()
	{
		DialogManager.Instance.Close();
	}

	/// <summary>A button action that closes the dialog, then runs _action (when there is one), as CommHandler's buttons do.</summary>
	public static Action Closing(Action _action)
	{
		return () =>
		{
			Close();
			if (_action != null) _action();
		};
	}
}
