using UnityEngine;
using System;

/// <summary>
/// Class selection scene with two states, InMenu and Top. Button results from ClassWindow come back
/// through TapButtonCallBack.
/// </summary>
public class LobbyClassScene : MenuBaseScene
{
    private Typedefine.State state = new Typedefine.State (StateID.None, StateID.Max);

    [SerializeField]
    private LobbyGuide guide = null;

	[SerializeField]
	private UICommonButton ReturnTopButton = null;
	[SerializeField]
	private UICommonButton DecisionButton = null;
	[SerializeField]
	private UICommonButton ReturnButton = null;

    private bool isList = true;

    // プレミアム詳細画面から戻る時に戻る画面を記憶しておく
    private StateID previouseState = StateID.None;

    [Serializable]
    private class Top
    {
        public GameObject windowTop;
    };
    [SerializeField]
    private Top top = null;
    [SerializeField]
    private ClassData classData = null;
    [SerializeField]
    private ClassWindow classWindow = null;

	private bool isLobbyButton;

	private GlobalTutorial.PlayerList tutorialList1;
	private WindowHelp windowHelp;

    // シーン初期化
    protected override void CallAwake()
    {
        state = new Typedefine.State(StateID.None, StateID.Max);

		state.AddState (StateID.InMenu,
		                StartInMenu,
		                UpdateInMenu,
		                EndInMenu);

		state.AddState (StateID.Top,
		                StartTop,
		                UpdateTop,
		                EndTop);

		isLobbyButton = true;
		
		// 初期ステートをセット
		state.ChangeState (StateID.InMenu);
    }
	protected override void CallStart()
	{
		// StayEvent comes before ChangeEvent so the lobby menu event is entered from a held
		// section.
		GameSection.StayEvent ();
		GameSection.ChangeEvent("LobbyMenu");

		tutorialList1 = new GlobalTutorial.PlayerList();
		
		// The class tutorial plays while its player finds that it applies.
		tutorialList1.RegistPlayer(new TutorialPlayer.PlayerWH08());
	}
    // シーン更新
	protected override void CallUpdate ()
	{
		state.Update ();
		tutorialList1.Update ();
	}
	private void LateUpdate()
	{
		guide.Updated();
	}
    // 指定メッセージ受信
	protected override void CallMessage(string message, object parameter)
	{
		// The state is matched by name containment as in the shop scene. Any state other than
		// InMenu or Top trips the assert.
		if (state.GetCurrentState ().Contains (StateID.InMenu.ToString ())) {
						MessageControlInMenu (message, parameter);
		} else if (state.GetCurrentState ().Contains (StateID.Top.ToString ())) {
						MessageControlTop (message, parameter);
		} else {
						Debug.Assert (false);
		}

		if (guide.IsActiveSection ()) {
			// The current-state string must contain SEPARATOR; the part after it is the key passed
			// to the guide.
			string actual = state.GetCurrentState().Split (Typedefine.State.SEPARATOR) [1];
			guide.MessageControl (message, actual);
		} else {
			guide.MessageNoGuide (message);
		}
	}

	// 「ホームへ戻る」処理関連
	private void GotoTitleScene ()
	{
		state.ChangeState (StateID.None);
	}
	
	private void GotoLobbyScene (bool bTop)
	{
		state.ChangeState(StateID.None);
	}

    private void ResetData()
    {
		LobbyStateManager.SetState (LobbyStateManager.StateID.Class);
    }


    private void StartInMenu()
    {
		// Refreshes data on entering the menu. Success needs nothing further here; failure shows a
		// system alert offering a retry.
		RebootStartupManager.RefreshExecute (this, 
            (CommResult _result, object obj) =>
				{

				if(_result.isSuccess)
					{
 					}
				else
					{
                    	ItemLaboCommon.LaunchSystemAlert("以下の内容に局所化", null, State.GetLocalText("ResultErrorMessage"), State.GetLocalText("RetryConfirmation"), null, null);
					}
				});
    }
    private void UpdateInMenu()
    {

    }
    private void EndInMenu()
    {

	}
    private void MessageControlInMenu(string message, object parameter)
    {

    }

    private void MessageControlTop(string message, object parameter)
    {

    }

	// トップ処理関連
	private void StartTop ()
	{
		// The top window is shown before the class data is reset and the list is built.
		top.windowTop.SetActive(true);

		classData.Reset();
		classWindow.Setup(TapButtonCallBack);

	}
	
	private void UpdateTop ()
	{

	}
	private void EndTop ()
	{
		top.windowTop.SetActive (false);

	}
	
	private void OpenTopWindow(){
		classData.Reset();
		classWindow.Setup(TapButtonCallBack);
	}

	/// <summary>
	/// Codes come from ClassWindow: 0 is a class tap, 1 is GoLobby and 2 is BarCancel.
	/// </summary>
	private void TapButtonCallBack(int Num){
		if(Num == 0) {
			classData.Reset();
		}else if(Num == 1) {


			// The decision and return buttons are disabled and hidden before the pick is
			// confirmed, so they cannot be pressed again.
			DecisionButton.SetButtonActive (false, false);
			DecisionButton.SetVisible (false);
			ReturnButton.SetButtonActive (false, false);
			ReturnButton.SetVisible (false);


			// SetClass must come before Reset so that the confirmed pick becomes the new first
			// class.
			classData.SetClass();
			classData.Reset();

            classWindow.MessageControlTop("NONE", "1");
            
			
		}else if(Num == 2) {
			// Cancel tells the event it was cancelled and restores the confirmed class.
			GameSection.SetEventData(new Value(true));
			
			classData.Reset();
		}
	}

    private enum StateID
    {
        InMenu = 0,
        Top = 1,
        Max = 2,
        None = -1,
    }

    private enum WindowHelp
    {
        Sequence1 = 0,
        Sequence2 = 1,
        Sequence3 = 2,
    }
}
