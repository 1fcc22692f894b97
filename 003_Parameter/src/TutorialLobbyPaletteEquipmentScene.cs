/*
 * Runs a tutorial palette equipment screen as a one-state machine: CallAwake registers the
 * palette-setting handlers, CallUpdate steps them each frame, and CallMessage forwards each
 * message with its parameter. The inspector-assigned TutorialPaletteSetting groups the top,
 * status, chip and chip-equip windows, while selectedChipID, targetID and tutorialState hold the
 * selection and the tutorial step. Leaving the screen goes through GotoNextScene with a scene
 * name.
 */
using UnityEngine;
using CountlySDK.Entities;
using Cute;

public class TutorialLobbyPaletteEquipmentScene : MenuBaseScene
{
	private enum StateID
	{
		PaletteSetting,
		Max,
		None = -1
	}

	/// <summary>
	/// init is 0, so tutorialState holds init until it is assigned; onLobbyTop is 4.
	/// </summary>
	private enum TutorialState
	{
		init,
		onPalette,
		onChipWindow,
		onChipEquip,
		onLobbyTop
	}

	private Typedefine.State state;

	// パレット設定画面に渡すデータ
	[SerializeField]
	private GameObject EquipmentMenuAll;
	[SerializeField]
	private GameObject FooterReturnButton;

	[SerializeField]
	private Texture2D	QuestCounterBG;

	[System.Serializable]
	private class TutorialPaletteSetting
	{
		public GameObject	window;
	    public WindowTop			windowTop;
	    public WindowStatus			windowStatus;
	    public ChipWindow			chipWindow;
	    public ChipEquipWindow		chipEquipWindow;
		/// <summary>
		/// HideInInspector only hides paletteIdx from the inspector; because it is a public field
		/// of a serializable class, it is still serialized.
		/// </summary>
		[HideInInspector]
		public int					paletteIdx;
	}

	[SerializeField]
	private TutorialPaletteSetting				paletteSetting;

	// チップ詳細画面の戻るボタン
	public GameObject targetChipBtn  =null;

	public GameObject lobbyTopbtn = null;

	public GameObject dummyLobbyTopbtn = null;


	// 選択したチップのチップID
	private long selectedChipID;

	// 現在選択しているパレットのID
	private ConstPalette.SettingTargetID targetID;

	private TutorialState tutorialState;


	//-- MonoBegin --//
	protected override void CallAwake()
	{
		// One state, the palette setting.
		state = new Typedefine.State((int)StateID.PaletteSetting);
		state.Add(StartPaletteSetting, UpdatePaletteSetting, EndPaletteSetting, MessageControlPaletteSetting);
	}

	protected override void CallStart()
	{

	}

	// Update is called once per frame
	protected override void CallUpdate()
	{
		// Runs the palette-setting update each frame, since that is the only registered state.
		state.Update();
	}

	private void LateUpdate()
	{

	}
	//-- MonoEnd --//

	protected override void CallMessage( string message, object parameter )
	{
		state.MessageControl(message, parameter);
	}

	/////////////////////
	// ボタンからのイベントメッセージ
	/////////////////////
	// ロビー画面へ戻る
	private void GotoLobbyScene(bool bTop)
	{
		// bTop picks the lobby request: true sends ReturnToTop and false sends
		// ReturnToEquipmentTop, both with false as the third argument.
		GotoNextScene("LobbyScene", bTop ? SceneRequest.Lobby.ReturnToTop : SceneRequest.Lobby.ReturnToEquipmentTop, false);
	}

	// クエスト画面へ
	private void GotoQuestScene()
	{
		GotoNextScene("LobbyQuestScene", false);
	}

	// タイトル画面へ戻る
	private void GotoTitleScene()
	{
		GotoNextScene("TitleScene", false);
	}

	// リセット
	private void ResetData()
	{

	}

	//  パレット設定画面開始
	private void StartPaletteSetting()
	{

	}

	// パレ
	// ット設定画面更新
	private void UpdatePaletteSetting()
	{

	}

	// パレット設定画面終了
	private void EndPaletteSetting()
	{

	}

	// パレット設定画面説明
	private void MessageControlPaletteSetting( string message, object parameter )
	{

	}

	// 装備してあるパレット装備決定を開く
	private void InitWeaponPaletteState()
	{

	}

	// チップを選択
	private void SelectChip( long chipID )
	{

	}

	// チップを装備する
	private void EquipChip( long chipID )
	{

	}

	// チップ装備を保存
	private void SaveEquipment(bool gotoTop)
	{

	}

	// ウインドウの表示の切り替え
	void ChangeWindow(GameObject[] closeObjList, GameObject[] openObjList, System.Action _callback, System.Action _finishCallback)
	{

	}
}
