/*
 * Holds the friend lists the scene fills in and turns row messages into the scene's selection
 * callbacks. Setup stores the callbacks, shows the object and starts loading. The friend list, the
 * received requests and the sent requests load in that order, each started from the previous one's
 * completion callback. SetFriendCategory and StartSearchWindow store the pages that MessageControl
 * later indexes into, so a row message resolves only after its page is set. Confirmations and
 * results go through CommunityDialog with a fixed message key for each case.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Talreria.Common.O.Friend;

/// <summary>
/// The community friend list: friends, requests received and sent, the ARKS search. The scene
/// hands it its actions in Setup; the list loads itself through them and asks through dialogs.
/// </summary>
public class FriendListWindow : MonoBehaviour
{
	/// <summary>One page of the list, as a reply filled it.</summary>
	public class FriendListWindowParameter
	{
		/// <summary>
		/// Friend pages fill friendSummaries, request pages fill requestSummaries, and search pages
		/// fill search. SetFriendCategory accepts either of the first two being null.
		/// </summary>
		public List<FriendSummary> friendSummaries;
		public List<FriendRequestParam> requestSummaries;
		public SearchArksParam searchArks;
		public List<SearchArksListParam> search;
	}

	/// <summary>Area1: friends, Area2: requests to me, Area3: requests I sent.</summary>
	public enum FriendCategory
	{
		Area1,
		Area2,
		Area3,
	}

	public ChipCommentButtonController chipCommentButtonController = new ChipCommentButtonController();

	/// <summary>My friend code as shown.</summary>
	public string MyFriendCode;

	/// <summary>Each category's entries and its "none" label.</summary>
	public readonly Dictionary<FriendCategory, FriendListWindowParameter> Categories = new Dictionary<FriendCategory, FriendListWindowParameter>();

	/// <summary>The last search result.</summary>
	public FriendListWindowParameter SearchResult;

	/// <summary>
	/// These selection callbacks are set only by Setup, and MessageControl is the code that calls
	/// them.
	/// </summary>
	Action<FriendSummary> selectFriend;
	Action<FriendRequestParam> selectRecieve;
	Action<FriendRequestParam> selectSend;
	Action<SearchArksListParam> selectSearch;
	/// <summary>
	/// Each loader takes a character number, a flag and a completion callback, and
	/// GetFriendListFromRequest chains the three through that callback.
	/// </summary>
	Action<uint, bool, Action> getFriendList;
	Action<uint, bool, Action> getRequestRecieveList;
	Action<uint, bool, Action> getRequestSendList;

	public void Setup(Action<FriendSummary> _selectFriend, Action<FriendRequestParam> _selectRecieve, Action<FriendRequestParam> _selectSend,
		Action<SearchArksListParam> _selectSearch, Action<uint> _accept, Action<uint> _refuse, Action<uint> _cancel, Action _gotoLobby,
		Action<Parameter.Item.Chip.BaseData> _showChip, Action _chipClosed, Action<uint> _release, Action<uint> _request,
		Action<uint, bool, Action> _getFriendList, Action<uint, bool, Action> _getRequestRecieveList, Action<uint, bool, Action> _getRequestSendList)
	{
		// The callbacks are stored before loading begins because GetFriendListFromRequest calls
		// getFriendList right away.
		selectFriend = _selectFriend;
		selectRecieve = _selectRecieve;
		selectSend = _selectSend;
		selectSearch = _selectSearch;
		getFriendList = _getFriendList;
		getRequestRecieveList = _getRequestRecieveList;
		getRequestSendList = _getRequestSendList;
		gameObject.SetActive(true);
		GetFriendListFromRequest();
	}

	/// <summary>Loads the three categories again.</summary>
	public void GetFriendListFromRequest()
	{
		// Each later loader starts only when the previous one calls its completion callback, so
		// the three loads run one after another. The last loader gets null, so nothing follows it.
		// All three pass false and the current LobbyScene.CharaNO.
		getFriendList(LobbyScene.CharaNO, false, () =>
			getRequestRecieveList(LobbyScene.CharaNO, false, () =>
				getRequestSendList(LobbyScene.CharaNO, false, null)));
	}

	/// <summary>
	/// A row's button: "Friend", "Received", "Sent" or "Found" with the row's place picks that entry
	/// of the friends, the requests received, the requests sent or the last search. False for any
	/// other message.
	/// </summary>
	public bool MessageControl(string _message)
	{
		// Each branch needs a matching prefix followed by an integer. For example, "Received3"
		// picks requestSummaries[3] of Area2 when that list has at least four entries.
		int index;
		FriendListWindowParameter list;
		// The bounds check runs only after Row succeeds, and Row also guarantees that list is set.
		if (Row(_message, "Friend", FriendCategory.Area1, out list, out index) && index < list.friendSummaries.Count)
		{
			selectFriend(list.friendSummaries[index]);
		}
		else if (Row(_message, "Received", FriendCategory.Area2, out list, out index) && index < list.requestSummaries.Count)
		{
			selectRecieve(list.requestSummaries[index]);
		}
		else if (Row(_message, "Sent", FriendCategory.Area3, out list, out index) && index < list.requestSummaries.Count)
		{
			selectSend(list.requestSummaries[index]);
		}
		else if (_message.StartsWith("Found") && SearchResult != null && int.TryParse(_message.Substring(5), out index) && index < SearchResult.search.Count)
		{
			// The search branch reads SearchResult instead of Categories, and Substring(5) skips
			// the five letters of "Found".
			selectSearch(SearchResult.search[index]);
		}
		else
		{
			// A message that matches no branch, or whose index is past its list, is not handled.
			// For example, "Friend7" with three friends falls through every branch and returns
			// false.
			return false;
		}
		return true;
	}

	/// <summary>
	/// Returns true only when the category has a stored page, the message starts with _name, and
	/// the rest parses as an int. _list is null when the category is missing.
	/// </summary>
	bool Row(string _message, string _name, FriendCategory _category, out FriendListWindowParameter _list, out int _index)
	{
		// The short-circuit may skip TryParse, so _index needs a value first. It stays -1 when an
		// earlier check fails and becomes 0 when parsing is reached but fails.
		_index = -1;
		return Categories.TryGetValue(_category, out _list) && _message.StartsWith(_name) && int.TryParse(_message.Substring(_name.Length), out _index);
	}

	/// <summary>My own friend information: nothing is kept here but the code the scene sets.</summary>
	public void GetFriendInfo()
	{
	}

	public void SetFriendCategory(FriendCategory _category, string _noneLabel, FriendListWindowParameter _param)
	{
		// This replaces any earlier page for the category, so later row messages index the new
		// lists.
		Categories[_category] = _param;
		List<FriendSummary> friends = _param.friendSummaries;
		List<FriendRequestParam> requests = _param.requestSummaries;
		// The count comes from friends when that list is set, otherwise from requests, otherwise
		// 0. For example, no friend list and two requests gives 2, and a count of 0 prints the
		// none label.
		int count = friends != null ? friends.Count : requests != null ? requests.Count : 0;
		Debug.Log("[friend] " + _category + ": " + (count == 0 ? _noneLabel : count.ToString()));
		// When both lists are set, both are logged, even though the count above used only friends.
		if (friends != null)
		{
			foreach (FriendSummary friend in friends) Debug.Log("[friend]   " + friend.userno + " " + friend.charaname);
		}
		if (requests != null)
		{
			foreach (FriendRequestParam request in requests) Debug.Log("[friend]   " + request.userno + " " + request.charaname);
		}
	}

	/// <summary>Shows the search's result, in row order.</summary>
	public void StartSearchWindow(FriendListWindowParameter _param)
	{
		// The page is stored before logging, so later "Found" messages index this page in row
		// order.
		SearchResult = _param;
		Debug.Log("[friend] found: " + _param.search.Count);
		foreach (SearchArksListParam found in _param.search) Debug.Log("[friend]   " + found.userno + " " + found.charaname);
	}

	public void Open(Action _callback)
	{
		// Open and Close toggle the object and then run the given callback at once, when there is
		// one.
		gameObject.SetActive(true);
		if (_callback != null) _callback();
	}

	public void Close(Action _callback)
	{
		gameObject.SetActive(false);
		if (_callback != null) _callback();
	}

	public void StartTransition()
	{
	}

	public void StartTransition(bool _isIn, float _delay, Action _callback)
	{
		// The callback runs immediately, and _isIn and _delay change nothing here.
		if (_callback != null) _callback();
	}

	public void Exit()
	{
		// Hides the window but keeps the stored callbacks and pages, so a later Open shows the
		// same data.
		gameObject.SetActive(false);
	}

	/// <summary>
	/// Each confirmation passes a fixed message key and the shown name to CommunityDialog, together
	/// with the caller's callback.
	/// </summary>
	public void OpenFriendDeleteConfirmation(string _name, Action<bool> _callback) { CommunityDialog.Confirm("FriendDeleteConfirm", _name, _callback); }
	public void OpenFriendApprovalConfirmation(string _name, Action<bool> _callback) { CommunityDialog.Confirm("FriendApproveConfirm", _name, _callback); }
	public void OpenFriendRequestCancelConfirmation(string _name, Action<bool> _callback) { CommunityDialog.Confirm("FriendRequestCancelConfirm", _name, _callback); }
	public void OpenFriendRequestConfirmation(string _name, Action<bool> _callback) { CommunityDialog.Confirm("FriendRequestConfirm", _name, _callback); }
	public void OpenFriendRequestCompleteMessageBox(Action _callback) { CommunityDialog.Message("FriendRequestComplete", _callback); }
	/// <summary>
	/// The error boxes pass null, so nothing runs after them.
	/// </summary>
	public void OpenFriendRequestErrorMessageBox() { CommunityDialog.Message("FriendRequestError", null); }
	public void OpenFriendDeleteCompleteMessageBox(Action _callback) { CommunityDialog.Message("FriendDeleteComplete", _callback); }
	public void OpenFriendDeleteErrorMessageBox() { CommunityDialog.Message("FriendDeleteError", null); }
	public void OpenFriendRequestReplyErrorMessageBox() { CommunityDialog.Message("FriendReplyError", null); }
	public void OpenFriendApproveMessageBox(Action _callback) { CommunityDialog.Message("FriendApproveComplete", _callback); }
	public void OpenFriendRefuseMessageBox(Action _callback) { CommunityDialog.Message("FriendRefuseComplete", _callback); }
	public void OpenFriendRequestCancelMessageBox(Action _callback) { CommunityDialog.Message("FriendRequestCancelComplete", _callback); }
	public void OpenFriendRequestCancelErrorMessageBox() { CommunityDialog.Message("FriendRequestCancelError", null); }
}
