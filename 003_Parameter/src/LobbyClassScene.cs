/*
 * Runs the lobby's class change scene as a two-state machine. InMenu refreshes the character data
 * and, on success, makes its main class both pending and confirmed before moving to Top. Top shows
 * the class window, where taps flow from CallMessage through ClassWindow into TapButtonCallBack
 * and ClassData. Confirming sends the class to the server and returns to the lobby menu when the
 * reply succeeds.
 */
using UnityEngine;
using System;
using Talreria.Common.O.Table.Extensions;

public class LobbyClassScene : MenuBaseScene
{
    private Typedefine.State state = new Typedefine.State ((int)StateID.None);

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
        state = new Typedefine.State((int)StateID.None);

		// Added in the same order as StateID's values, InMenu then Top.
		state.Add (StartInMenu,
		                UpdateInMenu,
		                EndInMenu,
		                MessageControlInMenu);

		state.Add (StartTop,
		                UpdateTop,
		                EndTop,
		                MessageControlTop);

		isLobbyButton = true;
		
		// 初期ステートをセット
		state.Next ((int)StateID.InMenu);
    }
	protected override void CallStart()
	{
		GameSection.StayEvent ();
		GameSection.ChangeEvent("LobbyMenu");

		tutorialList1 = new GlobalTutorial.PlayerList();
		
		// The class tutorial plays while its player finds that it applies.
		tutorialList1.RegistPlayer(new TutorialPlayer.PlayerWH08());
	}
    // シーン更新
	protected override void CallUpdate ()
	{
		// The state machine updates before the tutorial each frame, and LateUpdate then updates
		// the guide after both.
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
		// Any state other than InMenu or Top trips the assert.
		if (state.Current == (int)StateID.InMenu) {
						MessageControlInMenu (message, parameter);
		} else if (state.Current == (int)StateID.Top) {
						MessageControlTop (message, parameter);
		} else {
						Debug.Assert (false);
		}

		if (guide.IsActiveSection ()) {
			// The current state's name is the key passed to the guide.
			string actual = ((StateID)state.Current).ToString();
			guide.MessageControl (message, actual);
		} else {
			guide.MessageNoGuide (message);
		}
	}

	// 「ホームへ戻る」処理関連
	private void GotoTitleScene ()
	{
		state.Next ((int)StateID.None);
	}
	
	private void GotoLobbyScene (bool bTop)
	{
		// Ends the state machine before leaving; bTop picks whether the lobby reopens at its top
		// or its menu top.
		state.Next((int)StateID.None);

		GotoNextScene("LobbyScene", bTop ? SceneRequest.Lobby.ReturnToTop : SceneRequest.Lobby.ReturnToMenuTop, false);
	}

    private void ResetData()
    {
		LobbyStateManager.SetState (LobbyStateManager.StateID.Class);
    }


    private void StartInMenu()
    {
		// Refreshes data on entering the menu. Success opens the top (the class list) on the
		// character's class; failure shows a system alert offering a retry.
		RebootStartupManager.RefreshExecute (this, 
            (CommResult _result, object obj) =>
				{

				if(_result.resultID == CommManager.ResultID.SUCCESS)
					{
						// Selecting and then confirming makes the server's main class both pending
						// and confirmed, so StartTop's Reset starts from it.
						classData.SelectClass((Definition.ArksClass)((Talreria.Common.O.Response.GetCharaInfoResponse)obj).charaDetailInfo.mainClass);
						classData.SetClass();
						state.Next ((int)StateID.Top);
 					}
				else
					{
                    	Dialog.Create(DialogManager.DialogType.Error).Title("以下の内容に局所化").Message(Localization.Instance.Get("ResultErrorMessage")).Ok(Localization.Instance.Get("RetryConfirmation"), null).Open();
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
		// The window reports the tap; a class button's name (the class's short name) is the pick.
		classWindow.MessageControlTop(message, parameter);
		// The window runs first: for a class tap, its callback 0 resets ClassData to the confirmed
		// class, and this loop then selects the tapped one; reversing the two would discard the
		// pick.
		foreach (var item in Master.characlass.MstCharaClasses) {
			if (((Definition.ArksClass)item._index).ToTributeNameShort() == message) {
				classData.SelectClass((Definition.ArksClass)item._index);
			}
		}
    }

	// トップ処理関連
	private void StartTop ()
	{
		top.windowTop.SetActive(true);

		// Reset shows the confirmed class and makes it the first class for the tap counters.
		classData.Reset();
		// Each Setup call adds another full set of buttons to the scroll table.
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

	private void TapButtonCallBack(int Num){
		// Code 0 is a class tap: Reset puts the pending class back to the confirmed one before
		// MessageControlTop selects the tapped class.
		if(Num == 0) {
			classData.Reset();
		}else if(Num == 1) {


			// Code 1 ("GoLobby"): both buttons are disabled and hidden while the change is sent.
			DecisionButton.SetButtonActive (false, false);
			DecisionButton.SetVisible (false);
			ReturnButton.SetButtonActive (false, false);
			ReturnButton.SetVisible (false);


			// Commits the pending class before Reset, which would otherwise replace it with the
			// old confirmed class.
			classData.SetClass();
			classData.Reset();

            // With "NONE" as the message, ClassWindow calls back only if a button bears that name.
            classWindow.MessageControlTop("NONE", "1");

			// The confirmed class goes to the server; the lobby follows its reply.
			CommHandler.Instance.ChangeCharaJob(LobbyScene.CharaNO, (byte)classData.NowSelect, (result, response) =>
			{
				if (result.resultID == CommManager.ResultID.SUCCESS)
				{
					// Only a successful reply leaves the scene, returning to the lobby menu top;
					// other results change nothing here.
					GotoLobbyScene(false);
				}
			});
            
			
		}else if(Num == 2) {
			// Code 2 ("BarCancel"): passes true as event data and drops the pending pick.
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
