using System;
using System.Collections.Generic;
using UnityEngine;
using Talreria.Common.O.Friend;
using Talreria.Common.O.Mail;

/// <summary>
/// The community mail list: received or sent mails, the mails marked for deletion, a new mail
/// being written and the address book. The scene hands it its actions in Setup.
/// </summary>
public class MailListWindow : MonoBehaviour
{
	public enum WindowType
	{
		receive,
		send,
	}

	/// <summary>One list, as a reply filled it.</summary>
	public class MailListWindowParameter
	{
		public List<MailListParam> mailListParam;
	}

	/// <summary>The page shown: the mails marked for deletion.</summary>
	public class PageParameter
	{
		public List<MailListParam> deleteMailList = new List<MailListParam>();
	}

	/// <summary>A new mail: address (the friend's user number), title, body, receipt request.</summary>
	public class NewMailParameter
	{
		public string address;
		public string title;
		public string body;
		public bool receipt;
	}

	public PageParameter pageParam = new PageParameter();
	public NewMailParameter newMailParam = new NewMailParameter();
	public List<FriendSummary> friendSummary = new List<FriendSummary>();
	public ConstMail.WindowType nowWindow = ConstMail.WindowType.recieve;
	public string receiveFrom;

	/// <summary>The mails of the list shown.</summary>
	public List<MailListParam> Mails = new List<MailListParam>();

	Action<MailListParam, ConstMail.WindowType> showMail;

	public void Setup(Action<MailListParam, ConstMail.WindowType> _showMail, Action _gotoLobby, Action _delete)
	{
		showMail = _showMail;
		gameObject.SetActive(true);
	}

	public void SetMailParam(WindowType _type, MailListWindowParameter _param)
	{
		nowWindow = _type == WindowType.receive ? ConstMail.WindowType.recieve : ConstMail.WindowType.send;
		Mails = _param.mailListParam ?? new List<MailListParam>();
		pageParam.deleteMailList.Clear();
		Debug.Log("[mail] " + _type + ": " + Mails.Count);
		foreach (MailListParam mail in Mails) Debug.Log("[mail]   " + mail.mailno + " " + mail.charaname + " " + mail.subject);
		gameObject.SetActive(true);
	}

	/// <summary>Opens the mail at that place of the list.</summary>
	public void ShowMail(int _index)
	{
		if (_index < Mails.Count) showMail(Mails[_index], nowWindow);
	}

	/// <summary>Marks the mail at that place of the list for deletion, or unmarks it.</summary>
	public void CheckDelete(int _index)
	{
		if (_index >= Mails.Count) return;
		if (!pageParam.deleteMailList.Remove(Mails[_index])) pageParam.deleteMailList.Add(Mails[_index]);
	}

	/// <summary>Shows the address book: the friends a mail can be addressed to, in row order.</summary>
	public void ShowAddressBook()
	{
		Debug.Log("[mail] address book: " + friendSummary.Count);
		foreach (FriendSummary friend in friendSummary) Debug.Log("[mail]   " + friend.userno + " " + friend.charaname);
	}

	public void ResetParam()
	{
		pageParam.deleteMailList.Clear();
		newMailParam = new NewMailParameter();
	}

	public void Open(Action _callback)
	{
		gameObject.SetActive(true);
		if (_callback != null) _callback();
	}

	public void Close(Action _callback)
	{
		gameObject.SetActive(false);
		if (_callback != null) _callback();
	}

	public void StartTransition(bool _isIn, float _delay, Action _callback)
	{
		if (_callback != null) _callback();
	}

	public void Exit()
	{
		gameObject.SetActive(false);
	}

	public void DeleteConfirmMessageBox(string _message, bool _fromList, Action<bool> _callback) { CommunityDialog.Confirm("MailDeleteConfirm", _message, _callback); }
	public void SendConfirmMessageBox(Action<bool> _callback) { CommunityDialog.Confirm("MailSendConfirm", "to " + newMailParam.address + " " + receiveFrom + ": " + newMailParam.title, _callback); }
	public void SendMessageBox(bool _isError, Action<bool> _callback) { CommunityDialog.Message(_isError ? "MailSendError" : "MailSendComplete", () => { if (_callback != null) _callback(true); }); }
}
