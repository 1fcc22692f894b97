using System;
using UnityEngine;

/// <summary>
/// The community ARKS card: the player's profile card. Setup loads it through the scene's action.
/// </summary>
public class ArksCardWindow : MonoBehaviour
{
	public ChipCommentButtonController chipCommentButtonController = new ChipCommentButtonController();

	bool isEdit;

	public void Setup(Action _load, Action _gotoLobby, Action<Parameter.Item.Chip.BaseData> _showChip)
	{
		gameObject.SetActive(true);
		if (_load != null) _load();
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
