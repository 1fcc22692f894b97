/*
 * Runs a lobby counter screen from which the player asks the server for two gifts, an extreme pass
 * and a main login bonus. A Typedefine.State runner holds one Start/Update/End/MessageControl set
 * per StateID, and every UI message goes straight to the current state's MessageControl with no
 * separate input layer. The top state switches to a gift state or leaves for the lobby; each gift
 * state sends its request on the decision button, keeps a successful reply in a field and logs it,
 * and on the return button goes back to the top.
 */
using System;
using Device;
using UnityEngine;
using Talreria.Common.O;

public class LobbyReceiveCounterScene : MenuBaseScene
{
	//##################################################
	// 変数
	//##################################################

	private Typedefine.State state;

	[SerializeField]
	private LobbyGuide guide;
	[SerializeField]
	private UICommonButton ReturnTopButton;
	[SerializeField]
	private UICommonButton DecisionButton;
	[SerializeField]
	private UICommonButton ReturnButton;
	[SerializeField]
	private BarMoneyUI BarMoney;
	[SerializeField]
	private GameObject HeaderMenuTitle;

	[SerializeField]
	private Top top;

	private GlobalTutorial.PlayerList tutorialList;

	/// <summary>The last replies of the extreme pass and login bonus requests, which the views show.</summary>
	private Talreria.Common.O.Response.GetExtremePassResponse extremePass;
	private Talreria.Common.O.Response.GetMainLoginBonusResponse mainLoginBonus;

	/// <summary>The words for a reply's giveResult (0 failed, 1 given, 2 already given, 3 out of period).</summary>
	private static readonly string[] GiveResultNames = { "failed", "given", "already given", "out of period" };

	//##################################################
	// メンバ型定義
	//##################################################

	private enum StateID
	{
		/// <summary>
		/// These values index the runner's sets, so they must stay in the order of the Add calls in
		/// CallAwake.
		/// </summary>
		Top,
		ExtremePass,
		MainLoginBonus,
		Max,

		None = -1,
	}

	[Serializable]
	private class Top
	{
		public GameObject windowTop;
		public enum TutorialState{
			play,
			end,
			idle,
		}
		public GameObject		balloon;
		public TutorialState	tState;
	}

	//##################################################
	// Unity コールバック
	//##################################################

	//==================================================
	// CallAwake( )
	//==================================================

	protected override void CallAwake()
	{
		// One Start/Update/End/MessageControl set per StateID, in its order; the top comes first.
		state = new Typedefine.State((int)StateID.Top);
		// Top must be added first so that index 0 is the Top set the runner was created on.
		state.Add(StartTop, UpdateTop, EndTop, MessageControlTop);
		state.Add(StartExtremePass, UpdateExtremePass, EndExtremePass, MessageControlExtremePass);
		state.Add(StartMainLoginBonus, UpdateMainLoginBonus, EndMainLoginBonus, MessageControlMainLoginBonus);
	}

	//==================================================
	// CallStart( )
	//==================================================

	protected override void CallStart()
	{
	}

	//==================================================
	// CallUpdate( )
	//==================================================

	protected override void CallUpdate()
	{
		state.Update();
	}

	//==================================================
	// LateUpdate( )
	//==================================================

	private void LateUpdate()
	{
	}

	//==================================================
	// CallMessage( )
	//==================================================

	protected override void CallMessage(string message, object parameter)
	{
		// Each state's MessageControl gets every message and chooses which names it answers.
		state.MessageControl(message, parameter);
	}

	//==================================================
	// Method
	//==================================================

	//==================================================
	// SetHeaderMenuTitle( )
	//==================================================

	private void SetHeaderMenuTitle(string titleName)
	{
	}

	private void GotoTitleScene()
	{
	}

	//==================================================
	// GotoLobbyScene( )
	//==================================================

	private void GotoLobbyScene(bool bTop)
	{
		// bTop picks the lobby request: true returns to the lobby top, false to the lobby's menu
		// top.
		GotoNextScene("LobbyScene", bTop ? SceneRequest.Lobby.ReturnToTop : SceneRequest.Lobby.ReturnToMenuTop, false);
	}

	//==================================================
	// ResetData( )
	//==================================================

	private void ResetData()
	{
	}

	//==================================================
	// StartExtremePass( )
	//==================================================

	private void StartExtremePass()
	{
	}

	//==================================================
	// UpdateExtremePass( )
	//==================================================

	private void UpdateExtremePass()
	{
	}

	//==================================================
	// EndExtremePass( )
	//==================================================

	private void EndExtremePass()
	{
	}

	//==================================================
	// MessageControlExtremePass( )
	//==================================================

	private void MessageControlExtremePass(string message, object parameter)
	{
		// The gift handling is shared; only the request that the decision button sends differs.
		MessageControlGift(message, CommGetExtremePass);
	}

	//==================================================
	// CommGetExtremePass( )
	//==================================================

	private void CommGetExtremePass()
	{
		CommHandler.Instance.GetExtremePass(LobbyScene.CharaNO, (result, response) =>
		{
			// On failure the stored reply is left as it was and nothing is shown beyond the log
			// line.
			if (result.resultID != CommManager.ResultID.SUCCESS)
			{
				Debug.Log("[counter] extreme pass: " + result.resultID);
				return;
			}
			// Kept in a field so the view method can read it; ViewCommResult reads only this
			// field.
			extremePass = response;
			ViewCommResult();
		});
	}

	//==================================================
	// ViewCommResult( )
	//==================================================

	private void ViewCommResult()
	{
		// Math.Min caps the index at 3, so any giveResult above 3 is shown as the last name. The
		// interval is divided by 3600 in integer math, so 7200 shows 2 and 5400 shows 1.
		Debug.Log("[counter] extreme pass: " + GiveResultNames[Math.Min(extremePass.giveResult, 3u)] + ", once every " + extremePass.giveInterval / 3600 + " h");
	}

	//==================================================
	// StartMainLoginBonus( )
	//==================================================

	private void StartMainLoginBonus()
	{
	}

	//==================================================
	// UpdateMainLoginBonus( )
	//==================================================

	private void UpdateMainLoginBonus()
	{
	}

	//==================================================
	// EndMainLoginBonus( )
	//==================================================

	private void EndMainLoginBonus()
	{
	}

	//==================================================
	// MessageControlMainLoginBonus( )
	//==================================================

	private void MessageControlMainLoginBonus(string message, object parameter)
	{
		MessageControlGift(message, CommGetMainLoginBonus);
	}

	/// <summary>In a gift's state the decision button asks for the gift, the return button goes back to the top.</summary>
	private void MessageControlGift(string message, Action comm)
	{
		if (message == "DecisionButton")
		{
			// Each press sends a new request; nothing here blocks a second press while the first
			// is pending.
			comm();
		}
		else if (message == "ReturnButton")
		{
			// Moves the runner directly; there is no stack here, so the return button always goes
			// to the top.
			state.Next((int)StateID.Top);
		}
	}

	//==================================================
	// CommGetMainLoginBonus( )
	//==================================================

	private void CommGetMainLoginBonus()
	{
		CommHandler.Instance.GetMainLoginBonus(LobbyScene.CharaNO, (result, response) =>
		{
			if (result.resultID != CommManager.ResultID.SUCCESS)
			{
				Debug.Log("[counter] login bonus: " + result.resultID);
				return;
			}
			// Stored before the view runs, since the view reads only this field.
			mainLoginBonus = response;
			ViewCommResultMainLoginBonus();
		});
	}

	//==================================================
	// ViewCommResultMainLoginBonus( )
	//==================================================

	private void ViewCommResultMainLoginBonus()
	{
		// nextTime is read as Unix seconds and printed in UTC in the "u" sortable format;
		// giveResult is capped at 3 as for the extreme pass.
		Debug.Log("[counter] login bonus: " + GiveResultNames[Math.Min(mainLoginBonus.giveResult, 3u)] + ", next at " + DateTimeOffset.FromUnixTimeSeconds(mainLoginBonus.nextTime).UtcDateTime.ToString("u"));
	}

	private void StartTop()
	{
	}

	private void UpdateTop()
	{
	}

	private void EndTop()
	{
	}

	private void MessageControlTop(string message, object parameter)
	{
		// Messages not listed here are ignored on the top screen.
		switch (message)
		{
			case "ExtremePass":
				// Both gift states are reached only from here, and both return here.
				state.Next((int)StateID.ExtremePass);
				break;
			case "MainLoginBonus":
				state.Next((int)StateID.MainLoginBonus);
				break;
			case "ReturnTopButton":
				// From the top, the return-to-top button leaves for the lobby's top and the plain
				// return button for its menu top.
				GotoLobbyScene(true);
				break;
			case "ReturnButton":
				GotoLobbyScene(false);
				break;
		}
	}
}
