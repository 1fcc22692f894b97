using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The lobby: gets the lobby information through CommHandler, opens each
/// Lobby*Scene by its menu message (the scene's name) and, on return, takes the screen's
/// SceneRequest.Lobby request: which top to show, or which screen to open straight away.
/// </summary>
public class LobbyScene : MenuBaseScene
{
	/// <summary>The rewards of an ordered quest.</summary>
	public class LobbyRewardInfo
	{
	}

	/// <summary>The character in use; the lobby's screens send it with their requests.</summary>
	public static uint CharaNO;

	/// <summary>The menu's screens, opened by their names.</summary>
	private static readonly string[] MenuScenes =
	{
		"LobbyQuestScene", "LobbyCommunityScene", "LobbyChipDictionaryScene", "LobbyPaletteEquipmentScene",
		"LobbyGuardEquipmentScene", "LobbyMagEquipmentScene", "LobbyClassScene", "LobbyACShopScene",
		"LobbyMesetaShopScene", "LobbyMyShopScene", "LobbyReceiveCounterScene", "LobbyGachanScene",
		"LobbyScratchScene",
	};

	/// <summary>Requests that open a screen straight away, with the request handed on.</summary>
	private static readonly Dictionary<string, string> DirectScenes = new Dictionary<string, string>
	{
		{ SceneRequest.Lobby.OrderEmergency, "LobbyQuestScene" },
		{ SceneRequest.Lobby.OrderSpecial, "LobbyQuestScene" },
		{ SceneRequest.Lobby.ReturnToQuestCounterEquip, "LobbyQuestScene" },
		{ SceneRequest.Lobby.DirectGotoMyShopPurchase, "LobbyMyShopScene" },
		{ SceneRequest.Lobby.DirectGotoMyShopSales, "LobbyMyShopScene" },
		{ SceneRequest.Lobby.DirectGotoRecycleShop, "LobbyMesetaShopScene" },
	};

	/// <summary>The top shown now (a SceneRequest.Lobby.ReturnTo* name).</summary>
	public string CurrentTop { get; private set; }

	/// <summary>The lobby information of the last reply.</summary>
	public Talreria.Common.O.Response.GetLobbyInfoResponse LobbyInfo { get; private set; }

	protected override void CallStart()
	{
		string request = NextSceneRequest;
		NextSceneRequest = null;
		string direct;
		if (request != null && DirectScenes.TryGetValue(request, out direct))
		{
			Debug.Log("[lobby] request " + request + ": " + direct);
			GotoNextScene(direct, request, false);
			return;
		}
		CurrentTop = request == null || request == SceneRequest.Lobby.FromOverDialog ? SceneRequest.Lobby.ReturnToTop
			: request == SceneRequest.Lobby.FromQuestCounter ? SceneRequest.Lobby.ReturnToCounterTop : request;
		Debug.Log("[lobby] top: " + CurrentTop);

		CommHandler comm = CommHandler.Instance;
		comm.GetCharaList(1, (listResult, list) =>
		{
			if (listResult.resultID != CommManager.ResultID.SUCCESS) return;
			if (list.CharaList != null && list.CharaList.Count > 0)
			{
				CharaNO = list.CharaList[0].charano;
				Debug.Log("[lobby] chara " + CharaNO + ": " + list.CharaList[0].classType);
			}
			comm.GetLobbyInfo(CharaNO, (result, info) =>
			{
				if (result.resultID != CommManager.ResultID.SUCCESS) return;
				LobbyInfo = info;
				Debug.Log("[lobby] info: fun " + info.fun + " ac " + info.ac + " " + info.information);
			});
		});
	}

	/// <summary>A menu message opens its screen.</summary>
	protected override void CallMessage(string message, object parameter)
	{
		if (System.Array.IndexOf(MenuScenes, message) >= 0)
		{
			GotoNextScene(message, false);
		}
	}
}
