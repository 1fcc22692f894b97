/*
 * Runs a tutorial scratch screen as a state machine with four states (top, staging, chip staging
 * and detail), built in CallAwake with the top as the starting state. CallUpdate steps the machine
 * once per frame, and CallMessage passes each message and its parameter to it. Separate sequence
 * enums name the steps of each screen, and a field holds the current step of each one. The
 * serializable item classes group the scene objects each screen uses, so they can be assigned in
 * the Unity inspector. Class-scope fields such as localData and ticketList can be reached from the
 * handlers of every state.
 */
using UnityEngine;
using System.Collections;
using Cute;
using CountlySDK.Entities;

public class TutorialLobbyGachanScene : MenuBaseScene
{
	/// <summary>
	/// These values index the state machine: Top is 0 and Detail is 3, so Max is 4, the number of
	/// real states, and None at -1 lies outside that range.
	/// </summary>
	private enum StateID
	{
		Top,

		Staging,

		StagingChip,

		Detail,

		Max,

		None = -1
	}

	enum BranchID
	{
		None,

		TopFirst,		//	トップの初回ガチャチュートリアル
	}

	/// <summary>
	/// Steps of the tutorial on the scratch top; the current step is kept in tutorialScratchTop,
	/// which holds OpenWait until it is assigned because OpenWait is the enum's zero value.
	/// </summary>
	enum TutorialScratchTopSequence
	{
		OpenWait,

		Message1,

		DisabledButton,

		End
	}

	/// <summary>
	/// Built in CallAwake; CallUpdate and CallMessage both dereference it, so neither may run
	/// before CallAwake.
	/// </summary>
	private Typedefine.State state;
	private GlobalTutorial.PlayerList tutorialList1;
	private ResourceWareHouse.OrderTicket bgmTicket;
	private ResourceWareHouse.OrderTicket lobbyBgmTicket;

    //詳細Obj
    [System.Serializable]
	private class DetailItem
	{
		public GameObject window;
		public GameObject uiReturnButton;
		public GameObject uiReturnLobyTop;
		public GameObject uiMoreScrachButton;
		public CSFadeWhite fade;
		[SerializeField]
		public GameObject Hedder;
		[SerializeField]
		public GameObject Footer;
		public GameObject BG;
	}

	/// <summary>
	/// Objects for the detail screen, serialized so the Unity inspector can assign each of them.
	/// </summary>
	[SerializeField]
	private DetailItem	detailItem;

	//	DetailWindowの移行・フェーズ
	enum SequenceChipDetail
	{
		Reset,
		OpenWindowWait,
		ActionWait,
		OneMoreTime,
		ItemOverDialogWait,
		DialogACCharge,
		ACChargeWait,
		PayDialogChip,
		PayDialogAC,
		PayDialogFUN,
		PayDialogTikcet,
		PayDialogTikcetG,
		PayDialogRappyMedal,
		PayDialogWait,
		TryDoGachanAPI,
		DoGachanAPIWait,
		GoToTop,
		GoToStaging,
		GoToLobby,
		End
	}
	/// <summary>
	/// Current step of the detail sequence; it holds Reset, the zero value, until code assigns
	/// another step.
	/// </summary>
	private SequenceChipDetail	sequenceChipDetail;

	private int scrachDataNo;

	private int scrachTimes;


    private WindowResult chipDetail;

	GlobalTutorial.PlayerList tutorialList3;

	//ステージング
	[System.Serializable]
	private class StagingItem
	{
		[SerializeField]
		public GameObject ScrachStagingWindow;
		[SerializeField]
		public GameObject scratchTop;

		///演出オブジェクト(ラッピ,タマゴ,揺れ,光,エフェクト)
		[SerializeField]
		public GameObject[] AnimationData;
		///フェード
		[SerializeField]
		public CSFadeWhite fade;
		///タップ箇所
		public GameObject TapObjcet;
		///種類
		[SerializeField]
		public ScratchGiftMessage giftMessage;
		[SerializeField]
		public GameObject Hedder;
		[SerializeField]
		public GameObject Footer;
		[SerializeField]
		public GameObject uiMoney;
		[SerializeField]
		public GameObject[] scratchFrameList;

		//表示
		public GameObject ScratchBG;
		public GameObject DetailBG;
		public GameObject TopBG;
		public GameObject[] TouchWindow;

	}

	[SerializeField]
	private StagingItem	stagingItem;

	// staging
	enum SequenceStagingID
	{
		Reset,
		OpenWait,
		StagingWait,
		TapRappyL,
		TapRappyC,
		TapRappyR,
		StagingSkip,
		launchWait,
		DestroyWait,
		ShowItem,
		ShowItemWait,
		ShowRappyMedal,
		ShowRappyMedalWait,
		ShowWaitTime,
		FadeWait,
		GoToChipStaging,
		GoToDialog,
		GoToTop,
		End
	}
	/// <summary>
	/// Current staging step; it holds Reset, the zero value, until it is assigned.
	/// </summary>
	private SequenceStagingID	stagingID;

	private GameObject rappy;
	private GameObject butt;
	private GameObject explosion;
	private GameObject launchAnimation;

	private int waitTime;

	private int sleepTimeoutBak;

	/// <summary>
	/// The implicit values run from 0 to 11 in listed order: Rappy0 to Rappy2 are 0 to 2, Butt0 to
	/// Butt2 are 3 to 5, TouchWindow is 6 and ScratchTop is 11.
	/// </summary>
	enum AnimationNum
	{
		Rappy0,Rappy1,Rappy2,
		Butt0,Butt1,Butt2,
		TouchWindow,
		ScratchBox,ScratchBox11,
		Explosion,Explosion11,
		ScratchTop,
	}



	[System.Serializable]
	private class StagingCipItem
	{
		public GameObject Window;
		public CSFadeWhite fade;
		public GameObject	objCheckTap;
		public GameObject	objUISkipButton;
		public GameObject	objHeader;
		///種類
		public GameObject[] chipRarity;
		///演出オブジェクト(カード)
		public GameObject animationData;
		///演出オブジェクト(エフェクト)
		public GameObject animetionEf_rotGet;
		///AtlasSprite
		public AtlasSprite atlasChipIcon;
		public GameObject Footer;

		public GameObject objUIReturnButton;
	}

	[SerializeField]
	private StagingCipItem stagingChipItem;

	enum SequenceStagingChip
	{
		Reset,
		LoopReset,
		OpenWait,
		ActionWait,
		LoopFade,
		Skip,
		TapChip,
		GoToDetail,
		End
	}
	/// <summary>
	/// Current chip staging step, starting at Reset as the zero value.
	/// </summary>
	private SequenceStagingChip sequenceStagingChip;
	private int		chipDrawNum;
	private int		stagingChipWait;
	private int		stagingChipWaitMax;
	private bool	stagingChipPlayFlg;

	//プレゼントトップ
	[System.Serializable]
	private class ScrachTop
	{
		//表示
		public GameObject BG;
		public GameObject window;
		public ScratchMoneyUI UIMoney;
		public SuperBanner scratchBanner;
		//ボタン
		public GameObject uiReturnButton;
		public GameObject uiACChargeButton;
		public GameObject uiReturnLobyButton;
		public GameObject[] uiMenuSelectIcon;
		public GameObject[] uiLeftButton;
		public GameObject[] uiRightButton;
		public GameObject[] uiTopButtonParts;
		public GameObject[] uiUnderButtonParts;
		public GameObject[] uiSelectShortCut;
		public GameObject bannerEffect;
		public Sprite banner;
		//素材取得
		public SuperBanner[] loadResource;
		//ウインドウタッチ
		public AtlasSprite atlasLoadChipIcon;
	}

	[SerializeField]
	private ScrachTop scrachTop;
	//----------------------------
	enum SequenceTop
	{
		ResetBGM,
		PlayBGM,
		Reset,
		TryGetScrachListAPI,
		GetScrachListAPIWait,
		ActionWait,
		OpenWindow,
		OpenWindowWait,
		PayDialogRappyMedal,
		PayDialogWait,
		ItemOverDialogWait,
		TryDoGachanAPI,
		DoGachanAPIWait,
		GoToStaging,
		GoToLobby,
		End
	}

	enum SequenceTutorialDetail
	{
		OpenWait,
		Message1,
		Message1Wait
	}
	/// <summary>
	/// Current top step; it holds ResetBGM, the enum's zero value, until it is assigned.
	/// </summary>
	private SequenceTop sequenceTop;
	/// <summary>
	/// Tutorial step for the detail screen; it starts at OpenWait, the zero value.
	/// </summary>
	private SequenceTutorialDetail sequenceTutorialDetail;
    // チュートリアル状態
	private TutorialScratchTopSequence tutorialScratchTop;


    private bool scratchAPILoadFlg;

	/// <summary>
	/// Public nested type that holds the normal and gold ticket stack data; each field is null
	/// until it is assigned.
	/// </summary>
	public class TicketList
	{
		public Parameter.Item.Stack.BaseData ticketNormal;        //スクラッチ回数
		public Parameter.Item.Stack.BaseData ticketGold;        //金スクラッチ回数
	}
	/// <summary>
	/// TicketList is a class, so this field is null until an instance is assigned.
	/// </summary>
	private TicketList ticketList;

	/// <summary>
	/// Working data shared by the states; Reset clears only part of it.
	/// </summary>
	private class LocalData
	{
		public System.Collections.Generic.List<Parameter.Item.CommonData>	itemCommonList;//アイテムのList	
		public bool isSingle;                                                           //一個だけか
		public int itemNum;                                                             //アイテムのスクラッチ番号
		public int banarNum;                                                             //バナー番号
		public bool recommendChipDetail;        //チップ画面
		public int  chipDetailNo;
		public bool scratchAgain;
        public bool isTopButtonFlg;        //トップのスクラッチ特効。深追いしないようにチェック

		/// <summary>
		/// Clears the item list, isSingle, itemNum and banarNum, but leaves recommendChipDetail,
		/// chipDetailNo, scratchAgain and isTopButtonFlg unchanged, so those values survive a
		/// Reset.
		/// </summary>
		public void Reset()
		{
			// The list is created only on the first Reset and the same instance is reused after
			// that, so anyone holding a reference to it sees it emptied.
			if (itemCommonList == null)
				itemCommonList = new System.Collections.Generic.List<Parameter.Item.CommonData>();
			itemCommonList.Clear ();
			isSingle = false;
			itemNum = 0;
			banarNum = 0;
		}
	}
	private LocalData localData;

	int useTicketFlg;
	private bool itemIconManagerFlg;
	private bool isSuccessGetItemAPI;
	private bool isCharacterModelLoad;

	//-- MonoBegin --//
	protected override void CallAwake()
	{
		// One Start/Update/End/MessageControl set per StateID, in its order; the top comes first.
		state = new Typedefine.State((int)StateID.Top);
		state.Add(StartGachanTop, UpdateGachanTop, EndGachanTop, MessageControlGachanTop);
		state.Add(StartGachanStaging, UpdateGachanStaging, EndGachanStaging, MessageControlGachanStaging);
		state.Add(StartGachanStagingChip, UpdateGachanStagingChip, EndGachanStagingChip, MessageControlGachanStagingChip);
		state.Add(StartGachanDetail, UpdateGachanDetail, EndGachanDetail, MessageControlGachanDetail);
	}

	/// <summary>
	/// No setup happens here; all construction is done in CallAwake.
	/// </summary>
	protected override void CallStart()
	{

	}

	// Update is called once per frame
	protected override void CallUpdate()
	{
		// Advances the state machine by one frame.
		state.Update();
	}

	private void LateUpdate()
	{

	}

	//-- MonoEnd --//

	protected override void CallMessage(string message, object parameter)
	{
		// Every message goes to the state machine with its parameter, and the machine passes it to
		// a registered message handler.
		state.MessageControl(message, parameter);
	}

	///////////////////////////////////////////////////////////////////////////////////////
	//
	// 結果表示
	//	１）ChipDail表示
	//	２）もう１回ボタンの処理
	//	３）ガチャAPIコール
	//	４）結果表示対処
	//
	//////////////////////////////////////////////////////////////////////////////////////

	///詳細
	///
	void StartGachanDetail()
	{

	}

	/// <summary>
	/// Update handler of the fourth set added in CallAwake, which matches StateID.Detail.
	/// </summary>
	void UpdateGachanDetail()
	{

	}

	/// <summary>
	/// End handler of the Detail set.
	/// </summary>
	void EndGachanDetail()
	{

	}

	/// <summary>
	/// Message handler of the Detail set, reached from CallMessage through the state machine.
	/// </summary>
	void MessageControlGachanDetail(string message, object parameter)
	{

	}

	void SequenceChipDetailReset()
	{

	}

	//ウィンドウを開く
	void SequenceChipDetailOpenWindowWait()
	{

	}

	//演出待ち
	void SequenceChipDetailActionWait()
	{

	}

	//最上部
	//
	//　現在このシーケンスは使っていない
	//
	void SequenceChipDetailOneMoreTime()
	{
	}

	// ラピッドメダルを使って、追加ガチャ
	void SequenceChipDetailPayDialogRappyMedal()
	{

	}

	void SequenceChipDetailPayDialogWait()
	{

	}

	void SequenceChipDetailTryDoGachanAPI()
	{

	}


	void SequenceChipDetailDoGachanAPIWait()
	{

	}


	void SequenceChipDetailGoToTop()
	{

	}

	void SequenceChipDetailGoToStaging()
	{

	}

	void SequenceChipDetailGoToLobby()
	{

	}

	void SequenceChipDetailEnd()
	{

	}


	public void ShowUIButton()
	{

	}

	public void ResetChipDetail()
	{

	}

	public void ShowLog()
	{

	}
    /////
	///
	///　演出
	///
	/////



	void StartGachanStaging()
	{

	}

	/// <summary>
	/// Update handler registered second in CallAwake, for StateID.Staging.
	/// </summary>
	void UpdateGachanStaging()
	{

	}

	/// <summary>
	/// End handler of the Staging set.
	/// </summary>
	void EndGachanStaging()
	{

	}

	/// <summary>
	/// Message handler of the Staging set.
	/// </summary>
	void MessageControlGachanStaging(string message, object parameter)
	{

	}

	void SequenceStagingReset()
	{

	}


	void SequenceStagingOpenWait()
	{

	}

	void SequenceStagingStagingWait()
	{

	}

	void SequenceStagingTapRappyL()
	{


	}

	void SequenceStagingTapRappyC()
	{

	}

	void SequenceStagingTapRappyR()
	{

	}

	void SequenceStagingStagingSkip()
	{

	}

	void SequenceStagingIDlaunchWait()
	{
	}

	void SequenceStagingDestroyWait()
	{

	}

	void SequenceStagingIDShowItem()
	{
	}

	void SequenceStagingIDShowItemWait()
	{

	}

	void SequenceStagingIDShowRappyMedal()
	{

	}

	void SequenceStagingIDShowRappyMedalWait()
	{

	}

	void SequenceStagingIDShowWaitTime()
	{

	}

	void SequenceStagingFadeWait()
	{

	}

	void SequenceStagingGoToChipStaging()
	{

	}

	void SequenceStagingGoToDialog()
	{

	}

	void SequenceStagingGoToTop()
	{

	}

	//Tap前の外部オブジェクト非表示
	public void ResetAnimation()
	{

	}

	//Tap前のオブジェクト表示
	public void ShowAnimation()
	{

	}

	public void ScratchRappyFlyout()
	{
	}


	//必要ないオブジェクトの削除
	void ObjectRelease()
	{
	}

	//ラピットテクスチャの設定
	void SetTextureRappy()
	{

	}

	//リリピテクスチャの設定
	void SetTextureLilipur()
	{

	}

	/// <summary>
	/// Start handler of the third set, for StateID.StagingChip.
	/// </summary>
	void StartGachanStagingChip()
	{

	}

	void UpdateGachanStagingChip()
	{

	}

	/// <summary>
	/// End handler of the StagingChip set.
	/// </summary>
	void EndGachanStagingChip()
	{

	}

	/// <summary>
	/// Message handler of the StagingChip set.
	/// </summary>
	void MessageControlGachanStagingChip(string message, object parameter)
	{

	}

	void SequenceStagingChipReset()
	{


	}

	//ループ時のリセット
	void SequenceStagingChipLoopReset()
	{

	}

	void SequenceStagingChipOpenWait()
	{
	}

	void SequenceStagingChipActionWait()
	{
	}

	//ウエイトが終わった時の処理
	void SequenceStagingChipLoopFade()
	{
	}

	//演出スキップ
	void SequenceStagingChipSkip()
	{


	}

	void SequenceStagingChipTapChip()
	{

	}

	//詳細に行くシーケンスへ
	void SequenceStagingChipGoToDetail()
	{
	}

	void SequenceStagingChipEnd()
	{

	}

	///スクラッチトップ
	///
	void StartGachanTop()
	{

	}

	/// <summary>
	/// Update handler of the first set, for StateID.Top, which is the state passed to the
	/// constructor.
	/// </summary>
	void UpdateGachanTop()
	{

	}

	/// <summary>
	/// End handler of the Top set.
	/// </summary>
	void EndGachanTop()
	{

	}
	/// <summary>
	/// Message handler of the Top set.
	/// </summary>
	void MessageControlGachanTop(string message, object parameter)
	{

	}

	///BGM
	void SequenceTopResetBGM()
	{

	}



	void SequenceTopPlayBGM()
	{
	}

	//リセット
	void SequenceTopReset()
	{

	}

	//ガチャリストAPI要求
	void SequenceTopTryGetScrachListAPI()
	{
	}

	//ガチャリストAPI要求終了待ち
	void SequenceTopGetScrachListAPIWait()
	{
	}

	//ウィンドウを開く
	void SequenceTopOpenWindow()
	{

	}

	//ウィンドウを開く待ち
	void SequenceTopOpenWindowWait()
	{

	}

	//演出終了待ち
	void SequenceTopActionWait()
	{
	}

	// ラピッドメダルを使って、追加ガチャ
	void SequenceTopPayDialogRappyMedal()
	{

	}

	void SequenceTopPayDialogWait()
	{

	}

	void SequenceTopTryDoGachanAPI()
	{

	}


	void SequenceTopTryDoGachanAPIWait()
	{

	}


	void SequenceTopGoToStaging()
	{

	}

	void SequenceTopGoToLobby()
	{

	}


	void SequenceTopEnd()
	{

	}

	/////////////////////
	// ボタンからのイベントメッセージ
	/////////////////////
	// タイトル画面へ戻る
	private void GotoTitleScene()
	{

	}

	// ロビー画面へ戻る
	private void GotoLobbyScene()
	{
	}

	// アイテムラボ画面へ
	private void GotoItemLabScene(bool flg)
	{
	}

	// アイテム売却画面へ
	private void GotoItemSellScene(bool flg)
	{
	}

	//スクラッチボタン更新
	void UpdateScratchButton()
	{
	}

	//初期の残りチケット
	void TicketCount()
	{
	}

	//ガチャを使う
	private void UseTicket()
	{

	}

	private void DialogUseAC(string titleAssign)
	{
	}

	private void DialogUseFun(string titleAssign)
	{
	}

	private void DialogUseNormalTicket(string titleAssign)
	{
	}

	private void DialogUseGorldTicket(string titleAssign)
	{
	}

	private void DialogUseRappyMedal(string titleAssign)
	{
	}



	private void UseMoney()
	{

	}
}
