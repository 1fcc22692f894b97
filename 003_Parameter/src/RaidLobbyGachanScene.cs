/*
 * Runs a scratch gacha menu scene as a state machine of eight screens. Each screen steps through
 * the values of its own Sequence enum. CallAwake builds the machine, and CallUpdate and
 * CallMessage forward every frame and every message to it. The GoTo* helpers first turn on the
 * header, footer or backgrounds the next screen needs, then switch state one frame later through
 * the changeState coroutine. Serializable nested classes group the scene objects wired in the
 * Inspector, and LocalData holds what one draw returned.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

public partial class RaidLobbyGachanScene : MenuBaseScene
{
	#region 
	/// <summary>
	/// Screen indexes for the state machine. None is -1 and Max is 8, one past ItemDetail, and
	/// CallAwake gives a handler set only to the eight values in between.
	/// </summary>
	private enum StateID{
		None = -1,
		Top,
		Staging, 
		StagingOther,
		StagingChip, 
		StepUp,
		Result, 
		Detail,
		ItemDetail,
		Max,
	}

	/// <summary>
	/// Here None is 0, unlike StateID where it is -1, so a default BranchID field already equals
	/// None.
	/// </summary>
	private enum BranchID{
		None = 0,
		TopFirst,
	}
	
	
	/// <summary>
	/// Steps of the Top screen, from BGM handling and the scratch-list request through the bonus,
	/// king and chip-pack dialogs to its three exits: GoToStaging, GoToEvent and GoToLobby.
	/// </summary>
	enum SequenceTop : int{
		ResetBGM,
		PlayBGM,
		CheckContentsVersion,
		Wait,			//Bonus説明表示待機
		TryGetScrachListAPI,		//昇順降順情報取得を試みる
		Reset,
		OpenWindow,		
		SystemMail,
		ActionWait,
		PlayDialogBonus,			//ボーナスを説明するダイアログを表示する
		PlayDialogBonus11,			//11連ボーナスを説明するダイアログを表示する
		PlayDialogKing,			//キングになれるダイアログを表示する
		ChipPackCharge,//ガチャ0回のダイアログを表示する
		LoadStagingBG,	//ステージ背景を非同期で予めロードしておく
		TryDoGachanAPI,		//ガチャを試みる
		GoToStaging,
		GoToEvent,
		GoToLobby,	
		End,
	}	
	
	
	/// <summary>
	/// Steps of the main staging screen, with one tap step for each of the three positions L, C and
	/// R. It exits to either the other-item staging or the chip staging.
	/// </summary>
	enum SequenceStagingID : int{
		Reset,
		OpenWait,
		StagingWait,	
		TapRappyL,
		TapRappyC,
		TapRappyR,
		StagingSkip,
		launchWait,
		DestroyWait,
		GoToStagingOther,	
		GoToStagingChip,
		End,
	}
	
	/// <summary>
	/// Includes GoToStagingOther, an exit back into this same screen, beside exits to chip staging,
	/// result, step-up and top.
	/// </summary>
	enum SequenceStagingOther : int{
		Reset,
		ItemShow,	//サーバー結果の商品アイコンを表示する
		ItemShowWait,	//サーバー結果の商品アイコンを表示し終えるまで待つ
		Skip,
		GoToStagingOther,	
		GoToStagingChip,
		GoToResult,
		GoToStepUp,
		GoToTop,
		End,
	}
	
	/// <summary>
	/// Like SequenceStagingOther, this one can lead back into itself through GoToStagingChip. It
	/// also has exits to other staging, detail, result and step-up.
	/// </summary>
	enum SequenceStagingChip : int{
		Reset,
		LoopReset, 
		OpenWait, 
		ActionWait, 
		LoopFade,
		Skip,
		TapChip,
		GoToStagingOther,	
		GoToStagingChip,
		GoToDetail,
		GoToResult,
		GoToStepUp,
		End,
	}

 
	/// <summary>
	/// Steps of the chip detail screen, including dialogs and its own gacha request and wait. It
	/// exits to top, staging, result or lobby.
	/// </summary>
	enum SequenceChipDetail : int{
		Reset,
		OpenWindow,//詳細ウィンドウ開く
		Wait,			//画像選択待ち
		ActionWait,		//アクション待ち
		OneMoreTime,		//もう一回を有効にする
		ItemOverDialogWait,		//アイテム上限ダイアログを表示する
		ChipPackCharge,//ガチャ0回のダイアログを表示する
		ChipPackChargeAfter,//88投入後のダイアログ終了を待つ
		PayDialogChip,			//ポイントが足りないダイアログを表示する
		TryDoGachanAPI,		//ガチャを試みる
		DoGachanAPIWait,		//ガチャAPIの終了を待つ		
		GoToTop,	
		GoToStaging,
		GoToResult,	
		GoToLobby,
		End,		
	}
	
	/// <summary>
	/// The item detail screen has two exits only, back to result or out to the lobby.
	/// </summary>
	enum SequenceItemDetail : int{
		Reset,
		OpenWindow,//詳細ウィンドウ開く
		OpenWindowWait,			//画像選択待ち
		ActionWait,		//アクション待ち
		GoToResult,
		GoToLobby,
		End,		
	}

	/// <summary>
	/// RappyWait is value 0 here, ahead of Reset, unlike the other sequence enums apart from
	/// SequenceTop, which starts with ResetBGM.
	/// </summary>
	enum SequenceResult : int{
		RappyWait,		//ラッピーの動きを待つ
		Reset,
		OpenWindow,
		Wait,			//画像選択待ち	
		ActionWait,
		ItemOverDialogWait,
		DialogACCharge,		
		DialogACChargeWait,		
		ChipPackCharge,//ガチャ0回のダイアログを表示する
		PlayDialogBonus,	//ボーナスを説明するダイアログを表示する	
		TryDoGachanAPI,	
		DoGachanAPIWait,	
		GoToTop,	//もう一度スクラッチ（TOPに戻る
		GoToDetail,	//ドロップ内容を見る
		GoToItemDetail,
		GoToStaging,	//ドロップ内容を見る
		GoToLobby,	//ラビリンスTOPへ戻る
		End,
	}

	/// <summary>
	/// The step-up screen has a single exit, to the result screen.
	/// </summary>
	enum SequenceStepUp : int{
		Reset,
		WaitShowEnd,
		Wait,
		ActionWait,
		GoToResult,
		End,
	}
	
	/// <summary>
	/// Twelve values, from Rappy0 = 0 to ScratchTop = 11, with each 11-suffixed member right after
	/// its plain one (ScratchBox 7, ScratchBox11 8).
	/// </summary>
	enum AnimationNum : int{
		Rappy0,	
		Rappy1,	
		Rappy2,	
		Butt0,
		Butt1,
		Butt2,
		TouchWindow,
		ScratchBox,
		ScratchBox11,
		Explosion,
		Explosion11,
		ScratchTop,
	}
	#endregion	
	
	#region

	/// <summary>
	/// Created in CallAwake. CallUpdate and CallMessage use it with no null check, so neither may
	/// run before CallAwake has.
	/// </summary>
	private Typedefine.State state = null;

	#endregion

	#region

	#region 	
	/// <summary>
	/// Window root for the chip detail screen, set in the Inspector through SerializeField.
	/// ItemDetailItem below has the same one-field shape.
	/// </summary>
	[SerializeField]private ChipDetailItem chipDetailItem;
	[System.Serializable]
	private class ChipDetailItem
	{
		public GameObject	objWindow;		// 枠

	}
	/// <summary>
	/// An enum field defaults to its 0 value, so before any assignment this holds Reset.
	/// </summary>
	SequenceChipDetail sequenceChipDetail;

	[SerializeField]private ItemDetailItem itemDetailItem;
	[System.Serializable]
	private class ItemDetailItem
	{
		public GameObject	objWindow;		// 枠

	}
	/// <summary>
	/// Defaults to Reset, value 0, until assigned.
	/// </summary>
	SequenceItemDetail sequenceItemDetail;
	#endregion 

	#region KC
	/// <summary>
	/// Groups the scene objects that are shared across screens, such as the header, footer,
	/// backgrounds, fade and common buttons. The SetVisible* helpers toggle these objects.
	/// </summary>
	[SerializeField]private ScratchLibrary scratchLibrary;

	[System.Serializable]
	private class ScratchLibrary
	{
		public GameObject	objHedder;		// 枠	
		public GameObject	objFooter;		// 枠	
		public RaidScratchGiftMessage  giftMessage;
		public GameObject	objTopBG;
		public GameObject	objScratchBG;
		public GameObject	objChipBG;
		public GameObject	objDummyBG;
		public CSFadeWhite fade; 
		
		public GameObject	objSkipButton;
		public GameObject	objOneMoreButton;
		public GameObject	objReturnButton;
		public GameObject	objHelpButton;
		public GameObject	objLobbyTopButton;

		public GameObject	objTap;

		public Material bgTopMaterial;
		
		public List<Texture2D> texItemList;
		/// <summary>
		/// Starts false on every new ScratchLibrary instance.
		/// </summary>
		public bool isGetItem = false;
		

	}

	
	//ウィンドウ
	WindowResult chipDetail = null;
	#endregion 
	
	#region
	private LocalData localData;
	private class LocalData
	{
		/// <summary>
		/// Filled once at construction. LocalData.Reset does not clear it, so earlier entries stay
		/// until code clears the list itself.
		/// </summary>
		public List<Parameter.Item.CommonData>	    	itemCommonList	=	new List<Parameter.Item.CommonData>();			// サーバ返却の報酬情報
		public bool isSingle = false;
		public int  itemNum			=	0;				//ガチャを試みて得た報酬の総数。演出はこの数分繰り返す
		public bool recommendChipDetail		=	false;
		public int resultSelectNo = 0;//ダイアログのコレクション数
		public bool scratchAgain		=	false;
		public int isCampaign = 0;
		public int useTicketFlg = 0;
		
		/// <summary>
		/// Like itemCommonList, this is left out of Reset and keeps its value across resets.
		/// </summary>
		public int scratchNo = 0;
		//--------
		public int scratchACPrice = 0;
		public bool isStepUp = false;
		
		/// <summary>
		/// Puts every scalar back to false or 0 except scratchNo. For example, with isStepUp true
		/// and scratchACPrice 300, Reset leaves both false and 0.
		/// </summary>
		public void Reset(){
		    isSingle	=	false;
		    itemNum		=	0;				//ガチャを試みて得た報酬の総数。演出はこの数分繰り返す
		    recommendChipDetail		=	false;
			resultSelectNo = 0;//ダイアログのコレクション呼び出し
			isCampaign = 0;
			scratchAgain		=	false;		
			useTicketFlg = 0;
			scratchACPrice = 0;
			isStepUp = false;
		}
	}
	#endregion
	
	#region
	[SerializeField]private ResultItem resultItem;
	[System.Serializable]
	private class ResultItem
	{
		public GameObject	objWindow;		// 枠
		public ScratchResultWindow resultWindow;
		public GameObject[] objItemIcon;
	}
	/// <summary>
	/// Defaults to RappyWait, value 0, not Reset.
	/// </summary>
	SequenceResult sequenceResult;
	#endregion

	#region staging

	[SerializeField]private StagingItem stagingItem;

	[System.Serializable]
	private class StagingItem
	{
		[SerializeField]public GameObject ScrachStagingWindow;
		[SerializeField]public GameObject scratchTop;
		[SerializeField]public GameObject[]	AnimationData;
		[SerializeField]public GameObject scratchFrame;
		public GameObject[] TouchWindow;
		public Material[] materialFrame;

		public GameObject	objStepUp;		// SetUpWindow	
	}
	/// <summary>
	/// Defaults to Reset, value 0.
	/// </summary>
	SequenceStagingID stagingID;
	
	private GameObject rappy;
	private GameObject butt;
	private GameObject explosion;
	GameObject launchAnimation;
	int sleepTimeoutBak;
	List<bool> containerEffectFlgList;

	#endregion
	
	#region stagingChip
	/// <summary>
	/// Objects for the chip staging screen. Its animation root is the one that
	/// ResetAnimationChipSize rescales.
	/// </summary>
	[SerializeField]private StagingCipItem stagingChipItem;
	[System.Serializable]
	private class StagingCipItem
	{
		public GameObject objWindow;
		public GameObject[] chipRarity;
		public GameObject animationData;
		public GameObject animetionEf_rotGet;
		
		public AtlasSprite atlasChipIcon;
		        
	}
	/// <summary>
	/// Defaults to Reset, value 0.
	/// </summary>
	SequenceStagingChip sequenceStagingChip;
	int stagingChipWait;
	int stagingChipWaitMax;
	bool stagingChipPlayFlg;
	#endregion 

	#region stagingOther
	[SerializeField]private StagingOther stagingOther;
	[System.Serializable]
	private class StagingOther
	{
		public GameObject objWindow;
	}
	/// <summary>
	/// Defaults to Reset, value 0.
	/// </summary>
	SequenceStagingOther sequenceStagingOtherID;
	#endregion 
	
	#region stepUp
	[SerializeField]private StepUp stepUp;
	[System.Serializable]
	private class StepUp
	{
		public GameObject objWindow;
		public EffectAnimationFlg eaFlg;
	}
	/// <summary>
	/// Defaults to Reset, value 0.
	/// </summary>
	SequenceStepUp sequenceStepUp;
	#endregion 
	

	#region Top
	[SerializeField]private ScrachTop scrachTop;
	[System.Serializable]
	private class ScrachTop
	{
		public GameObject	objWindow;
		public Sprite	banner;	
		public GameObject[]	uiTopButtonParts;// UIパーツ
		public GameObject[]	uiUnderButtonParts;// UIパーツ
		public GameObject[]	uiSelectShortCut;// UIパーツ
		public SuperBanner[] loadResource;

		public RaidScratchShortcutList scratchShortcutList ;	
		public RaidScratchMenu raidScratchMenu ;	
		[HideInInspector]
		public int localScratchNo;
		public GameObject bannerEffect;


	}
	/// <summary>
	/// Defaults to ResetBGM, value 0.
	/// </summary>
	SequenceTop sequenceTop;
	#endregion

	ResourceWareHouse.OrderTicket bgmTicket;
	bool scratchAPILoadFlg;
	/// <summary>
	/// Public for other code to set, but hidden from the Inspector. Unity still serializes it.
	/// </summary>
	[HideInInspector]
	public int extendChipPackIndex;
	
	
	#region TOP-Staging-ChipStaging-Result のアニメーター ON-OFF
	/// <summary>
	/// Each helper toggles one object from scratchLibrary with SetActive, so a null slot in the
	/// Inspector throws when that helper is called.
	/// </summary>
	void SetVisibleHedder( bool flg ){scratchLibrary.objHedder.SetActive( flg );}
	void SetVisibleFooter( bool flg ){scratchLibrary.objFooter.SetActive( flg );}
	void SetVisibleTopBG( bool flg ){scratchLibrary.objTopBG.SetActive( flg );}
	void SetVisibleScratchBG( bool flg ){scratchLibrary.objScratchBG.SetActive( flg );}
	void SetVisibleChipBG( bool flg ){scratchLibrary.objChipBG.SetActive( flg );}
	void SetVisibleDummyBG( bool flg ){scratchLibrary.objDummyBG.SetActive( flg );}
	
	/// <summary>
	/// The gift message and the fade are components, so their gameObject is what gets toggled.
	/// </summary>
	void SetVisibleGiftMessage( bool flg ){scratchLibrary.giftMessage.gameObject.SetActive( flg );}
	void SetVisibleSkipButton( bool flg ){scratchLibrary.objSkipButton.SetActive( flg );}
	void SetVisibleOneMoreButton( bool flg ){scratchLibrary.objOneMoreButton.SetActive( flg );}
	void SetVisibleReturnButton( bool flg ){scratchLibrary.objReturnButton.SetActive( flg );}
	void SetVisibleHelpButton( bool flg ){scratchLibrary.objHelpButton.SetActive( flg );}
	void SetVisibleLobbyTopButton( bool flg ){scratchLibrary.objLobbyTopButton.SetActive( flg );}
	void SetVisibleFade( bool flg ){scratchLibrary.fade.gameObject.SetActive( flg );}
	void SetVisibleTap( bool flg ){scratchLibrary.objTap.SetActive( flg ); }

	
	#endregion

	#region シーン遷移
	/// <summary>
	/// Turns on the header, footer and top background before the switch. None of the GoTo* helpers
	/// turns anything off.
	/// </summary>
	void GoToTop(){
		SetVisibleHedder( true );
		SetVisibleFooter( true );
		SetVisibleTopBG( true );
		
		StartCoroutine(changeState( StateID.Top ));
	}
	
	/// <summary>
	/// Staging, StagingOther and StepUp all turn on the scratch background, and StagingChip turns
	/// on the chip background instead.
	/// </summary>
	void GoToStagingOther(){
		SetVisibleScratchBG( true );
		StartCoroutine(changeState( StateID.StagingOther ));
	}
	void GoToStagingChip(){
		SetVisibleChipBG( true );
		StartCoroutine(changeState( StateID.StagingChip ));

	}
	void GoToStaging(){
		SetVisibleScratchBG( true );
		StartCoroutine(changeState( StateID.Staging ));
	}
	
	/// <summary>
	/// Only the header is turned on here. The footer and backgrounds stay as they were.
	/// </summary>
	void GoToResult(){
		SetVisibleHedder( true );
		StartCoroutine(changeState( StateID.Result ));
	}
	
	void GoToStepUp(){
		SetVisibleScratchBG( true );
		StartCoroutine(changeState( StateID.StepUp ));
	}

	/// <summary>
	/// Moves to the state one frame later, so what the GoTo* call turned on shows first.
	/// </summary>
	System.Collections.IEnumerator changeState( StateID next ){
		// StartCoroutine runs up to this yield at once and resumes next frame. The GoTo* caller
		// therefore returns first, and code after it still sees the old state.
		yield return null;
		// The state machine is indexed by int, as in its constructor call in CallAwake, so the
		// enum is cast.
		state.Next( (int)next );
	}
	#endregion ==========================================================
	

	#region

	
	void ResetStagingBG()
	{

	}
	
	
	#region 背景保存

	void SaveBGChip()
	{

	}
	
	void SaveBGTop()
	{

	}

	
	#endregion

	#region webView
	private void ShowWebView(string url)
	{

	}
	#endregion

	#endregion
	

	#region IF
	protected override void CallAwake()
	{
		// One Start/Update/End/MessageControl set per StateID, in its order; the top comes first.
		state = new Typedefine.State( (int)StateID.Top );
		state.Add( StartGachanTop, UpdateGachanTop, EndGachanTop, MessageControlGachanTop );
		state.Add( StartGachanStaging, UpdateGachanStaging, EndGachanStaging, MessageControlGachanStaging );
		state.Add( StartGachanStagingOther, UpdateGachanStagingOther, EndGachanStagingOther, MessageControlGachanStagingOther );
		state.Add( StartGachanStagingChip, UpdateGachanStagingChip, EndGachanStagingChip, MessageControlGachanStagingChip );
		state.Add( StartGachanStepUp, UpdateGachanStepUp, EndGachanStepUp, MessageControlGachanStepUp );
		state.Add( StartGachanResult, UpdateGachanResult, EndGachanResult, MessageControlGachanResult );
		state.Add( StartGachanDetail, UpdateGachanDetail, EndGachanDetail, MessageControlGachanDetail );
		// ItemDetail, value 7, is the last set registered. Adding a StateID means adding a set
		// here at the matching position.
		state.Add( StartGachanItemDetail, UpdateGachanItemDetail, EndGachanItemDetail, MessageControlGachanItemDetail );
	}
	
	protected override void CallStart()
	{

	}
	
	protected override void CallUpdate()
	{
		// Hands each frame to the state machine.
		state.Update();
	}

	void LateUpdate()
	{
	}
	
	protected override void CallMessage(string message, object parameter)
	{
		// Passes message and parameter on unchanged to the state machine.
		state.MessageControl( message, parameter );
	}
	#endregion

	
	#region
	void TryAPIGetScratchList( System.Action successCallback, System.Action noListCallback ){


	}

	void TryAPIDoScrachAPI( System.Action successCallback, System.Action noListCallback, System.Action MisMatchCallback ){	

	}
	#endregion ==========
	#region ガチャ説明画面

	#region
	void StartGachanDetail()
	{

	}

	void UpdateGachanDetail()
	{

	}

	void EndGachanDetail()
	{

	}
	#endregion

	#region MessageControl
	void MessageControlGachanDetail(string message, object parameter)
	{
	}
	#endregion 

	#region Sequence
	void SequenceChipDetailReset(){

	}
	
	void SequenceChipDetailOpenWindow(){
	}
	void SequenceChipDetailOneMoreTime(){
	}


	void SequenceChipDetailChipPackCharge(){
	}
	void DetailChipPackCallBack(){
	}
		

	void SequenceChipDetailChipPackChargeAfter(){
	}
		
		
	void SequenceChipDetailPayDialogChip(){
	}


	void SequenceChipDetailTryDoGachanAPI(){
	}

	void SequenceChipDetailDoGachanAPIWait(){
	}
	

	void SequenceChipDetailGoToTop(){
	}
	
	void SequenceChipDetailGoToStaging(){
	}
	
	void SequenceChipDetailGoToResult(){
	}
	
	void SequenceChipDetailGoToLobby(){
	}
	#endregion 
	
	public void ShowUIButton()
	{

	}
	#endregion



	#region　KC
	public void ResetChipDetail()
	{

	}
	

	void ChipDetailSuccessGetScratchItem()
	{

	}
	
	void ChipDetailNoGetScratchItem()
	{

	}
	#endregion==============
	
	#region
	void StartGachanItemDetail()
	{

	}

	void UpdateGachanItemDetail()
	{

	}

	void EndGachanItemDetail()
	{

	}
	#endregion

	#region MessageControl
	void MessageControlGachanItemDetail(string message, object parameter)
	{

	}
	#endregion 

	#region Sequence
	void SequenceItemDetailReset()
	{

	}
	
	void SequenceItemDetailOpenWindow()
	{

	}


	
	void SequenceItemDetailGoToResult(){

	}
	
	void SequenceItemDetailGoToLobby(){

	}
	#endregion
	#endregion==============

	#region

	#endregion

	#region 詳細アイテム（部品） アイテム詳細を参考）

	void SetUpCosutumeParts()
	{

	}
	#endregion





	#region 紹介ガチャ結果画面
	#region
	void StartGachanResult()
	{

	}

	void UpdateGachanResult()
	{

	}

	void EndGachanResult()
	{

	}
	#endregion

	#region MessageControl
	void MessageControlGachanResult(string message, object parameter)
	{

	}
	#endregion 

	#region Sequence

	void SequenceResultRappyWait(){
	}
	
	void SequenceResultReset(){

	}
	
	void SequenceResultOpenWindow(){

	}


	void SequenceResultItemOverDialogWait(){
	}
		
	void SequenceResultChipPackCharge(){

	}
	void ResultChipPackCallBack(){
	}

	void SequenceResultPlayDialogBonus(){

	}

	void SequenceResultTryDoGachanAPI(){

	}

	void SequenceResultDoGachanAPIWait(){

	}

	void SequenceResultGoToDetail(){

	}
	
	void SequenceResultGoToItemDetail(){

	}
	
	void SequenceResultGoToTop(){

	}
		
	void SequenceResultGoToStaging(){

	}
				
	void SequenceResultGoToLobby(){

	}
	#endregion ========= 

	
	public void ShowButton()
	{

	}
	
	#endregion

	#region ガチャ演出画面
	#region

	void StartGachanStaging()
	{

	}

	void UpdateGachanStaging()
	{

	}

	void EndGachanStaging()
	{

	}
	#endregion

	#region MessageControl
	void MessageControlGachanStaging(string message, object parameter)
	{

	}
	#endregion 

	#region Sequence
	void SequenceStagingReset(){

	}
	
	void SequenceStagingOpenWait(){

	}
	void SequenceStagingStagingWait(){

	}
	
	void SequenceStagingStagingSkip()
	{

	}
	
	void SequenceStagingIDlaunchWait()
	{

	}
	
	void SequenceStagingDestroyWait(){

	}

	void SequenceStagingIDGoToStagingOther(){
	}
	
	void SequenceStagingGoToChipStaging(){
	}
	#endregion==========================
	#endregion

	#region
	public void ResetAnimation()
	{
	}

	public void ShowAnimation()
	{

	}

	public void ScratchRappyFlyout()
	{

	}

	void ObjectRelease()
	{

	}

	void SetTextureLilipur()
	{

	}

	void SetTextureKingRappy()
	{

	}

	void SetVisibleTouchIcon(bool flg)
	{

	}

	void SequenceStagingSetScratchFrame(int index)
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

	void SetContainerEffect()
	{

	}

	#endregion

	#region ガチャ演出ステージ画面
	#region
	void StartGachanStagingChip()
	{

	}
	
	void UpdateGachanStagingChip()
	{

	}
	
	void EndGachanStagingChip()
	{

	}
	#endregion
	
	#region MessageControl
	void MessageControlGachanStagingChip(string message,  object parameter){
	}
	#endregion 

	#region Sequence
	void SequenceStagingChipReset(){

	}
	void SequenceStagingChipOpenWait(){

	}
	void SequenceStagingChipLoopReset(){

	}
	void SequenceStagingChipActionWait(){

	}
	
	
	void SequenceStagingChipLoopFade(){
	}
	
	void SequenceStagingChipSkip(){

	}


	void SequenceStagingChipTapChip(){

	}

	void SequenceStagingChipGoToStagingOther(){
	}

	void SequenceStagingChipGoToStagingChip(){
	}
	void SequenceStagingChipGoToDetail(){
	}
	
	void SequenceStagingChipGoToResult(){

	}
	
	void SequenceStagingChipGoToStepUp(){

	}
	
	void ResetAnimationChipSize()	//サイズ変は更サブ画面を立ち上げ直すとき問題となるので先にしておく
	{
		// This is an absolute scale, not a relative one. Whatever size the object had, each axis
		// becomes exactly 0.01.
		stagingChipItem.animationData.transform.localScale = new Vector3( 0.01f, 0.01f, 0.01f );
		// The object is switched on only after it is shrunk, so it never shows at its old size.
		stagingChipItem.animationData.SetActive( true );
	}
	#endregion================
	
	#endregion

	#region 

	#region
	void StartGachanStagingOther()
	{

	}
	
	void UpdateGachanStagingOther()
	{

	}
	
	void EndGachanStagingOther()
	{

	}
	#endregion<録

	#region MessageControl
	void MessageControlGachanStagingOther(string message,  object parameter){
		
	}
	#endregion 

	#region Sequence
	void SequenceStagingOtherReset(){

	}
	void SequenceStagingOtherItemShow(){

	}
	void SequenceStagingOtherItemShowWait(){
	}
	void SequenceStagingOtherSkip(){
	}
	void SequenceStagingOtherGoToStagingOther(){
	}

	void SequenceStagingOtherGoToStagingChip(){
	}

	void SequenceStagingOtherGoToResult(){

	}
	void SequenceStagingOtherGoToStepUp(){

	}

	void SequenceStagingOtherGoToTop(){
	}
	

	void SelectNextSequence(){

	}
	
	#endregion===================
	#endregion

	#region

	#region
	void StartGachanStepUp()
	{

	}
	
	void UpdateGachanStepUp()
	{

	}
	
	void EndGachanStepUp()
	{

	}
	#endregion<録

	#region MessageControl
	void MessageControlGachanStepUp(string message,  object parameter){

	}
	#endregion 

	#region Sequence
	void SequenceStepUpReset(){

	}

	void SequenceStepUpWaitShowEnd(){
	}


	void SequenceStepUpGoToResult(){

	}

	#endregion===================
	#endregion

	#region

	#region
	void StartGachanTop()
	{

	}
	
	void UpdateGachanTop()
	{

	}
	
	void EndGachanTop()
	{

	}
	#endregion

	#region MessageControl
	void MessageControlGachanTop(string message,  object parameter){
		
	}
	#endregion 

	#region Sequence


	void SequenceTopResetBGM(){

	}
	void SequenceTopPlayBGM(){

	}


	void SequenceTopCheckContentsVersion(){
	}
	
	void SequenceTopTryGetScrachListAPI(){

	}
	
	void SequenceTopReset(){

	}
	
	void SequenceTopOpenWindow(){

	}

	void SequenceTopSystemMail(){

	}

	void SequenceTopPlayDialogBonus(){

	}

	void SequenceTopPlayDialogBonus11(){

	}

	void SequenceTopPlayDialogKing(){

	}

	
	void SequenceTopChipPackCharge(){

	}
	void ChipPackCallBack(){
	}


	void SequenceTopLoadStagingBG()
	{

	}	
	
	void SequenceTopTryDoGachanAPI(){

	}
	
	void SequenceTopGoToStaging(){

	}



	void SequenceTopGoToLobby(){

	}
	
	void SequenceTopGoToEvent(){

	}
	#endregion 
	#endregion 

	#region ボタンコマンド

	void GotoTitleScene()
	{

	}
	void GoToEvent()
	{

	}


	void GotoLobbyScene()
	{

	}
	
	void GotoItemLabScene(bool flg)
	{

	}
	void GotoItemSellScene(bool flg)
	{

	}


	void DialogBonus(string titleAssign)
	{

	}
	#endregion

	#region

	void SuccessGetScratchList()
	{

	}

	void NoGetScratchList()
	{

	}
	

	void SuccessGetScratchItem()
	{

	}

	void NoGetScratchItem()
	{

	}
	#endregion
}
