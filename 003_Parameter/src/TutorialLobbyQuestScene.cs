/*
 * Reuses the lobby quest screen, but after the base setup it rebuilds the state machine so that
 * area select, quest select and friend go through tutorial wrappers. Each wrapper updates the
 * shared tutorial player before the screen's own update, and passes a message on only when
 * GlobalTutorial.PassMessage allows it. Opening any of those windows resumes the player.
 */
using UnityEngine;

using Cute;

public class TutorialLobbyQuestScene : LobbyQuestScene
{
    GlobalTutorial.PlayerList tutorialPlayer;

    //-- MonoBegin --//
    protected override void CallAwake()
	{
		// The base setup runs first, so the state machine built below replaces whatever the base
		// assigned to state.
		base.CallAwake();
		tutorialPlayer = new GlobalTutorial.PlayerList();
		GlobalTutorial.Current.LoadFlagIfEmpty((int)LobbyScene.CharaNO);

		// エリア選択・クエスト選択・フレンドはチュートリアルの処理を通す
		state = new Typedefine.State((int)StateID.Communication);
		state.Add(StartInMenu, UpdateInMenu, EndInMenu, MessageControlInMenu);
		state.Add(StartAreaSelect, TutorialUpdateAreaSelect, EndAreaSelect, TutorialMessageControlAreaSelect);
		state.Add(StartQuestSelect, TutorialUpdateQuestSelect, EndQuestSelect, TutorialMessageControlQuestSelect);
		// These two entries use the plain area-select handlers, with no tutorial step.
		state.Add(StartAreaSelect, UpdateAreaSelect, EndAreaSelect, MessageControlAreaSelect);
		state.Add(StartAreaSelect, UpdateAreaSelect, EndAreaSelect, MessageControlAreaSelect);
		state.Add(StartCommunication, UpdateCommunication, EndCommunication, MessageControlCommunication);
		state.Add(StartFriend, TutorialUpdateFriend, EndFriend, TutorialMessageControlFriend);
	}

	/////////////////////
	// エリア選択の処理
	/////////////////////
	protected override void OnOpenWindowAreaSelect()
	{
		tutorialPlayer.Resume();
	}
	
	// チュートリアルのエリア選択処理
    protected void TutorialUpdateAreaSelect()
    {
        // The tutorial advances before the screen update in the same frame.
        tutorialPlayer.Update();
        UpdateAreaSelect();
    }
    
    // チュートリアルのエリア選択メッセージ処理
    protected void TutorialMessageControlAreaSelect(string message, object parameter)
    {
        // A message that PassMessage rejects is dropped and never reaches the area-select handler.
        if (GlobalTutorial.PassMessage(message, parameter)) MessageControlAreaSelect(message, parameter);
    }

    //---------------------------
    // フレンド選択
    //--------------------------
    protected override void OnOpenWindowFriend()
    {
        tutorialPlayer.Resume();
    }

    /// <summary>
    /// This override has an empty body and does not call base, so the base confirm behaviour does
    /// not run for this scene.
    /// </summary>
    protected override void OnConfirmDialogFriend()
    {

    }
    

	// フレンドコード入力チュートリアル
	protected void TutorialUpdateFriend()
	{
		tutorialPlayer.Update();
		UpdateFriend();
	}

	// フレンドIDチュートリアルのエリア選択メッセージ処理
	protected void TutorialMessageControlFriend(string message, object parameter)
	{
		if (GlobalTutorial.PassMessage(message, parameter)) MessageControlFriend(message, parameter);
	}
	
	
	/////////////////////
	// クエスト選択
	////////////////////
	protected override void InitCursorQuestSelect()
	{

	}
	
	protected override void OnOpenWindowQuestSelect()
	{
		tutorialPlayer.Resume();
	}
	
	// ウインドウタッチ待ち
	protected void TutorialUpdateQuestSelect()
	{
		tutorialPlayer.Update();
		UpdateQuestSelect();
	}

	// チュートリアルのクエスト選択メッセージ処理
	protected void TutorialMessageControlQuestSelect(string message, object parameter)
	{
		if (GlobalTutorial.PassMessage(message, parameter)) MessageControlQuestSelect(message, parameter);
	}
}
