using System;
using UnityEngine;

/// <summary>
/// The community ARKS card: the player's profile card. Setup loads it through the scene's action.
/// </summary>
public class ArksCardWindow : MonoBehaviour
{
	public ChipCommentButtonController chipCommentButtonController = new ChipCommentButtonController();

	bool isEdit;

	/// <summary>The card shown: the profile the last load stored (ConstCommunity.UserInfo).</summary>
	public ArksCardData Card;

	public void Setup(Action _load, Action _gotoLobby, Action<Parameter.Item.Chip.BaseData> _showChip)
	{
		Card = ConstCommunity.UserInfo;
		gameObject.SetActive(true);
		if (_load != null) _load();
	}

	/// <summary>Shows the card once the load has stored a new one.</summary>
	void Update()
	{
		if (Card == ConstCommunity.UserInfo) return;
		Card = ConstCommunity.UserInfo;
		Talreria.Common.O.Character.CharaBasicInfo chara = Card.chara ?? new Talreria.Common.O.Character.CharaBasicInfo();
		Debug.Log("[card] user " + Card.userno + ": character " + chara.charano + " \"" + chara.charaname + "\"");
	}

	/// <summary>True while the card holds edits not yet saved.</summary>
	public bool CheckEdit()
	{
		return isEdit;
	}

	public void ResetParameter()
	{
		isEdit = false;
	}

	public void Exit()
	{
		gameObject.SetActive(false);
	}
}
