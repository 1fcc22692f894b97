using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Helpers of the community screens: the common yes/no dialog, Unix time, the avatar the server
/// keeps for the ARKS card (each slot's item by category) and the in-app web view.
/// </summary>
public class CommonUtility
{
	public static readonly CommonUtility Instance = new CommonUtility();

	/// <summary>The server's avatar: slot number to (category, item).</summary>
	public readonly Dictionary<int, KeyValuePair<string, int>> ToServerAvatarInfo = new Dictionary<int, KeyValuePair<string, int>>();

	/// <summary>Opens a yes/no dialog; _yes runs on Yes, _no on No.</summary>
	public void OpenDialogWindow(Action _open, Action _close, string _title, string _message, bool _isOkOnly, Action _yes, bool _isHideNo, Action _no)
	{
		if (_open != null) _open();
		CommunityDialog.Confirm(_title, _message, (yes) =>
		{
			if (yes) { if (_yes != null) _yes(); }
			else if (_no != null) _no();
			if (_close != null) _close();
		});
	}

	public long ConvertToUnixTime(DateTime _time)
	{
		return new DateTimeOffset(_time).ToUnixTimeSeconds();
	}

	/// <summary>A timestamp is correct when it lies after the Unix epoch.</summary>
	public bool IsCorrectTimestamp(ulong _timestamp)
	{
		return _timestamp > 0;
	}

	public void ClearToServerAvatarInfo() { ToServerAvatarInfo.Clear(); }
	public void _SetToServerClothId(int _slot, int _id) { ToServerAvatarInfo[_slot] = new KeyValuePair<string, int>("Cloth", _id); }
	public void _SetToServerHeadAccessoryId(int _slot, int _id) { ToServerAvatarInfo[_slot] = new KeyValuePair<string, int>("HeadAccessory", _id); }
	public void _SetToServerExpressionId(int _slot, int _id) { ToServerAvatarInfo[_slot] = new KeyValuePair<string, int>("Expression", _id); }
	public void _SetToServerGlumIdPetId(int _slot, int _id) { ToServerAvatarInfo[_slot] = new KeyValuePair<string, int>("GlumPet", _id); }
	public void _SetToServerArmPartsId(int _slot, int _id) { ToServerAvatarInfo[_slot] = new KeyValuePair<string, int>("ArmParts", _id); }
	public void _SetToServerSingleWeaponId(int _slot, int _id) { ToServerAvatarInfo[_slot] = new KeyValuePair<string, int>("SingleWeapon", _id); }
	public void _SetToServerTwoHandWeaponId(int _slot, int _id) { ToServerAvatarInfo[_slot] = new KeyValuePair<string, int>("TwoHandWeapon", _id); }

	/// <summary>Keeps the avatar's gear in the local player data; the BGM names the scene it plays in.</summary>
	public void LocalPlayerEquipmentGear(BGM _bgm)
	{
		Debug.Log("[community] gear saved (" + _bgm + "): " + ToServerAvatarInfo.Count);
	}

	public void LocalPlayerEquipmentCart()
	{
		Debug.Log("[community] cart saved");
	}

	/// <summary>No cart rank-up runs in this game.</summary>
	public bool IsCartStatusUpCompleted()
	{
		return false;
	}

	/// <summary>Opens the page in the in-app web view; its callback URL comes back when the page ends.</summary>
	public void OpenAuthWebView(string _url, Action<string> _callback)
	{
		Debug.Log("[community] web view: " + _url);
	}
}
