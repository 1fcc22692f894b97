using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The community scene's lifecycle: its state table (top, mail, friend, ARKS card, SNS), the
/// window open/close, reset and the way back to the lobby or the title.
/// </summary>
public partial class LobbyCommunityScene
{
	/// <summary>Whether the chip comment buttons show when a window opens again.</summary>
	bool originOpenWindowState = true;

	protected override void CallAwake()
	{
		if (top == null) top = new Top();
		if (mail == null) mail = new Mail();
		if (friend == null) friend = new Friend();
		if (arksCard == null) arksCard = new ArksCard();
		if (sns == null) sns = new Sns();
		friendListWindow = friendListWindow ?? Window<FriendListWindow>("FriendListWindow");
		arksCardWindow = arksCardWindow ?? Window<ArksCardWindow>("ArksCardWindow");
		chipDetailWindow = chipDetailWindow ?? Window<WindowResult>("ChipDetailWindow");
		mail.mailListWindow = mail.mailListWindow ?? Window<MailListWindow>("MailListWindow");
		mail.mailDetailWindow = mail.mailDetailWindow ?? Window<MailDetailWindow>("MailDetailWindow");
		ResetData();

		state = new Typedefine.State((int)StateID.CommunityTop, (int)BranchID.TopFirst);
		state.Add(StartCommunityTop, UpdateCommunityTop, EndCommunityTop, MessageControlCommunityTop);
		state.Add(StartCommunityMail, UpdateCommunityMail, EndCommunityMail, MessageControlCommunityMail);
		state.Add(StartCommunityFriend, UpdateCommunityFriend, EndCommunityFriend, MessageControlCommunityFriend);
		state.Add(StartCommunityArksCard, UpdateCommunityArksCard, EndCommunityArksCard, MessageControlCommunityArksCard);
		state.Add(StartCommunitySns, UpdateCommunitySns, EndCommunitySns, MessageControlCommunitySns);
	}

	protected override void CallUpdate()
	{
		state.Update();
	}

	/// <summary>A button's message goes to the state shown.</summary>
	protected override void CallMessage(string message, object parameter)
	{
		state.MessageControl(message, parameter);
	}

	/// <summary>"Return" goes back to the community top, "GoLobby" to the lobby.</summary>
	void MessageControlReturn(string message)
	{
		if (message == "Return")
		{
			OpenCommWndow(StateID.CommunityTop, null);
		}
		else if (message == "GoLobby")
		{
			GotoLobbyScene();
		}
	}

	T Window<T>(string _name) where T : Component
	{
		GameObject window = new GameObject(_name);
		window.transform.SetParent(transform, false);
		window.SetActive(false);
		return window.AddComponent<T>();
	}

	/// <summary>Starts communication: the state of that screen.</summary>
	void OpenCommWndow(StateID _state, object _parameter)
	{
		state.Next((int)_state);
	}

	void Open(Action _callback, GameObject[] _windows)
	{
		OpenWindow(_windows, _callback);
	}

	void Close(Action _callback, GameObject[] _windows)
	{
		foreach (GameObject window in _windows)
		{
			window.SetActive(false);
		}
		if (_callback != null) _callback();
	}

	/// <summary>Clears what a screen kept: the mails read and the friend list's changes.</summary>
	void ResetData()
	{
		readMailList = new List<long>();
		iconIdList = new List<ulong>();
		isEdit = false;
		isChangeFriendList = false;
		chipDetailFrom = ChipDetailFrom.none;
	}

	/// <summary>Keeps the ARKS card's display state (its comment and balloon).</summary>
	void OnSaveDisplicationData()
	{
		Debug.Log("[community] card: " + comment + " / " + balloonComment + " (" + balloonType + ")");
	}

	void GotoLobbyScene()
	{
		GotoNextScene("LobbyScene", SceneRequest.Lobby.ReturnToTop, false);
	}

	void GotoTitleScene()
	{
		CommHandler.Instance.GotoTitleScene();
	}

	/// <summary>
	/// The ARKS card profile upsert, friend code, SNS and item icon requests: the game server has no such request, so
	/// each is answered with no result, which its callback takes as nothing to do.
	/// </summary>
	void StartCommManager(string _api, object _request, Action<dynamic, dynamic> _callback)
	{
		Debug.Log("[community] no server request for " + _api);
		_callback(null, null);
	}
}
