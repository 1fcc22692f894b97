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

	/// <summary>
	/// Tutorial progress list used to decide whether to show the balloon hint.
	/// </summary>
	private GlobalTutorial.PlayerList tutorialList;

	//##################################################
	// メンバ型定義
	//##################################################

	private enum StateID
	{
		Top,
		ExtremePass,
		MainLoginBonus,
		Max,

		/// <summary>
		/// None is -1, outside 0..Max-1, and marks "no state".
		/// </summary>
		None = -1,
	}

	[Serializable]
	private class Top
	{
		public GameObject windowTop;
		/// <summary>
		/// play is 0, so a freshly serialized Top starts in play unless changed in the Inspector.
		/// </summary>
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
	}

	//==================================================
	// CommGetExtremePass( )
	//==================================================

	private void CommGetExtremePass()
	{
	}

	//==================================================
	// ViewCommResult( )
	//==================================================

	private void ViewCommResult()
	{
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
	}

	//==================================================
	// CommGetMainLoginBonus( )
	//==================================================

	private void CommGetMainLoginBonus()
	{
	}

	//==================================================
	// ViewCommResultMainLoginBonus( )
	//==================================================

	private void ViewCommResultMainLoginBonus()
	{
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
	}
}
