using UnityEngine;

using Cute;

/// <summary>
/// Tutorial variant of the lobby quest screen; it overrides the window-open hooks of
/// LobbyQuestScene to insert guided steps.
/// </summary>
public class TutorialLobbyQuestScene : LobbyQuestScene
{
    /// <summary>
    /// Tutorial player used by the guided steps of this screen.
    /// </summary>
    GlobalTutorial.PlayerList tutorialPlayer;

    //-- MonoBegin --//
    protected override void CallAwake()
	{
		base.CallAwake();
	}

	/////////////////////
	// エリア選択の処理
	/////////////////////
	protected override void OnOpenWindowAreaSelect()
	{

	}
	
	// チュートリアルのエリア選択処理
    protected void TutorialUpdateAreaSelect()
    {

    }
    
    // チュートリアルのエリア選択メッセージ処理
    protected void TutorialMessageControlAreaSelect(string message, object parameter)
    {

    }

    //---------------------------
    // フレンド選択
    //--------------------------
    protected override void OnOpenWindowFriend()
    {

    }

    /// <summary>
    /// Overrides the friend confirm dialog so the tutorial controls what happens after it.
    /// </summary>
    protected override void OnConfirmDialogFriend()
    {

    }
    

	// フレンドコード入力チュートリアル
	protected void TutorialUpdateFriend()
	{

	}

	// フレンドIDチュートリアルのエリア選択メッセージ処理
	protected void TutorialMessageControlFriend(string message, object parameter)
	{

	}
	
	
	/////////////////////
	// クエスト選択
	////////////////////
	protected override void InitCursorQuestSelect()
	{

	}
	
	/// <summary>
	/// Overrides quest select opening so the tutorial can take over the window.
	/// </summary>
	protected override void OnOpenWindowQuestSelect()
	{

	}
	
	// ウインドウタッチ待ち
	protected void TutorialUpdateQuestSelect()
	{

	}

	// チュートリアルのクエスト選択メッセージ処理
	protected void TutorialMessageControlQuestSelect(string message, object parameter)
	{

	}
}
