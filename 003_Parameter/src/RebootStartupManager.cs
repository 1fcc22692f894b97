using System;
using UnityEngine;

/// <summary>
/// Refreshes the character's data from the server when a menu screen is entered (LobbyClassScene,
/// the guard, mag and palette screens): the character information of the character in use,
/// through CommHandler.
/// </summary>
public static class RebootStartupManager
{
	public static void RefreshExecute(MonoBehaviour owner, Action<CommResult, object> callback)
	{
		CommHandler.Instance.GetCharaInfo(LobbyScene.CharaNO, (result, response) => callback(result, response), null);
	}
}
