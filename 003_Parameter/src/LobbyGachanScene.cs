/*
 * Runs the scratch draw screen as a state machine of seven screens, each with its own step enum
 * that advances once per frame. The front page fetches the scratch list into ScratchData. A
 * scratch button then picks a draw, a FUN dialog confirms the price, and the server's draw reply
 * fills localData with the drawn items. The reveal then waits on a timed box, shows each item in
 * turn, and ends on the result list. From there the player returns to the lobby or draws the same
 * scratch again. Per-frame updates, button messages and server callbacks all write the same step
 * fields and localData.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class LobbyGachanScene : MenuBaseScene
{
	/// <summary>
	/// The values index the handler sets added in CallAwake, so Top through ItemDetail must stay 0
	/// to 6 in the order of those Add calls. Max equals that count of seven, and None lies outside
	/// the range.
	/// </summary>
	private enum StateID
	{
		Top = 0,
		Staging = 1,
		StagingOther = 2,
		StagingChip = 3,
		Result = 4,
		Detail = 5,
		ItemDetail = 6,
		Max = 7,
		None = -1
	}

	private enum BranchID
	{
		None = 0,
		TopFirst = 1
	}

	/// <summary>
	/// UpdateGachanTop runs a handler for only some of these steps. ActionWait, PayDialogWait and
	/// DoGachanAPIWait do nothing per frame and stay put until a button message, dialog button or
	/// server callback writes sequenceTop.
	/// </summary>
	private enum SequenceTop
	{
		CheckContentsVersion = 0,
		ResetBGM = 1,
		PlayBGM = 2,
		Reset = 3,
		TryGetScrachListAPI = 4,
		GetScrachListAPIWait = 5,
		ActionWait = 6,
		OpenWindow = 7,
		OpenWindowWait = 8,
		RightButtonTrg = 9,
		RightButton = 10,
		RightButtonRelease = 11,
		LeftButtonTrg = 12,
		LeftButton = 13,
		LeftButtonRelease = 14,
		ACCharge = 15,
		ACChargeWait = 16,
		ChipPackCharge = 17,
		ChipPackChargeAfter = 18,
		PayDialogChip = 19,
		PayDialogAC = 20,
		PayDialogMix = 21,
		PayDialogFUN = 22,
		PayDialogTikcet = 23,
		PayDialogTikcetG = 24,
		PayDialogRappyMedal = 25,
		PayDialogWait = 26,
		ItemOverDialogWait = 27,
		DialogACCharge = 28,
		DialogACChargeWait = 29,
		LoadStagingBG = 30,
		TryDoGachanAPI = 31,
		DoGachanAPIWait = 32,
		GoToLineUp = 33,
		GoToStaging = 34,
		GoToLobby = 35,
		End = 36
	}

	/// <summary>
	/// UpdateGachanStaging handles only Reset, StagingWait and GoToStagingOther. On any other
	/// value, such as StagingSkip or End, the reveal does nothing per frame.
	/// </summary>
	private enum SequenceStagingID
	{
		Reset = 0,
		OpenWait = 1,
		StagingWait = 2,
		TapRappyL = 3,
		TapRappyC = 4,
		TapRappyR = 5,
		StagingSkip = 6,
		launchWait = 7,
		DestroyWait = 8,
		GoToStagingOther = 9,
		GoToStagingChip = 10,
		End = 11
	}

	private enum AnimationNum
	{
		Rappy0 = 0,
		Rappy1 = 1,
		Rappy2 = 2,
		Butt0 = 3,
		Butt1 = 4,
		Butt2 = 5,
		TouchWindow = 6,
		ScratchBox = 7,
		ScratchBox11 = 8,
		Explosion = 9,
		Explosion11 = 10,
		ScratchTop = 11
	}

	private enum SequenceStagingChip
	{
		Reset = 0,
		LoopReset = 1,
		OpenWait = 2,
		ActionWait = 3,
		LoopFade = 4,
		Skip = 5,
		TapChip = 6,
		GoToStagingOther = 7,
		GoToStagingChip = 8,
		GoToDetail = 9,
		GoToResult = 10,
		End = 11
	}

	/// <summary>
	/// Reset, ItemShow and ItemShowWait repeat once per drawn item. GoToStagingOther loops back to
	/// Reset, and GoToResult leaves for the result list.
	/// </summary>
	private enum SequenceStagingOther
	{
		Reset = 0,
		ItemShow = 1,
		ItemShowWait = 2,
		Skip = 3,
		RappyMedal = 4,
		RappyMedalWait = 5,
		GoToStagingOther = 6,
		GoToStagingChip = 7,
		GoToResult = 8,
		GoToTop = 9,
		End = 10
	}

	private enum SequenceResult
	{
		RappyWait = 0,
		Reset = 1,
		OpenWindow = 2,
		OpenWindowWait = 3,
		ActionWait = 4,
		OneMoreTime = 5,
		ItemOverDialogWait = 6,
		DialogACCharge = 7,
		DialogACChargeWait = 8,
		ACCharge = 9,
		ACChargeWait = 10,
		ChipPackCharge = 11,
		PayDialogChip = 12,
		PayDialogAC = 13,
		PayDialogMix = 14,
		PayDialogFUN = 15,
		PayDialogTikcet = 16,
		PayDialogTikcetG = 17,
		PayDialogRappyMedal = 18,
		PayDialogWait = 19,
		TryDoGachanAPI = 20,
		DoGachanAPIWait = 21,
		GoToTop = 22,
		GoToDetail = 23,
		GoToItemDetail = 24,
		GoToStaging = 25,
		GoToLobby = 26,
		End = 27
	}

	private enum SequenceChipDetail
	{
		Reset = 0,
		OpenWindowWait = 1,
		ActionWait = 2,
		OneMoreTime = 3,
		ItemOverDialogWait = 4,
		DialogACCharge = 5,
		DialogACChargeWait = 6,
		ACCharge = 7,
		ACChargeWait = 8,
		ChipPackCharge = 9,
		ChipPackChargeAfter = 10,
		PayDialogChip = 11,
		PayDialogAC = 12,
		PayDialogMix = 13,
		PayDialogFUN = 14,
		PayDialogTikcet = 15,
		PayDialogTikcetG = 16,
		PayDialogRappyMedal = 17,
		PayDialogWait = 18,
		TryDoGachanAPI = 19,
		DoGachanAPIWait = 20,
		GoToTop = 21,
		GoToStaging = 22,
		GoToResult = 23,
		GoToLobby = 24,
		End = 25
	}

	private enum SequenceItemDetail
	{
		Reset = 0,
		OpenWindow = 1,
		OpenWindowWait = 2,
		ActionWait = 3,
		GoToResult = 4,
		GoToLobby = 5,
		End = 6
	}

	private enum WindowHelp
	{
		Sequence0 = 0,
		Sequence1 = 1,
		Sequence2 = 2,
		Sequence3 = 3
	}

	[Serializable]
	private class ChipDetailItem
	{
		public GameObject objWindow;
	}

	[Serializable]
	private class ItemDetailItem
	{
		public GameObject objWindow;
	}

	[Serializable]
	private class ScratchLibrary
	{
		public GameObject objHedder;

		public GameObject objFooter;

		/// <summary>
		/// Shows each drawn item during the item reveal; when it is not set, that step only logs
		/// the item.
		/// </summary>
		public ScratchGiftMessage giftMessage;

		public GameObject objTopBG;

		public GameObject objScratchBG;

		public GameObject objChipBG;

		public GameObject objDummyBG;

		public CSFadeWhite fade;

		public GameObject objSkipButton;

		public GameObject objOneMoreButton;

		public GameObject objReturnButton;

		public GameObject objLobbyTopButton;

		public GameObject objTap;

		public Material bgTopMaterial;

		public List<Texture2D> texItemList;

		public bool isGetItem;
	}

	/// <summary>
	/// Data for the current draw. Reset clears the per-draw counters; it keeps itemCommonList and
	/// scratchNo.
	/// </summary>
	private class LocalData
	{
		/// <summary>
		/// Created once in CallAwake and then cleared and refilled for each draw, so readers keep
		/// the same list object.
		/// </summary>
		public List<Parameter.Item.CommonData> itemCommonList;

		/// <summary>
		/// True only when the draw returned exactly one item.
		/// </summary>
		public bool isSingle;

		/// <summary>
		/// Equals itemCommonList.Count after a successful draw; it bounds the reveal loop and
		/// resultSelectNo.
		/// </summary>
		public int itemNum;

		public bool recommendChipDetail;

		/// <summary>
		/// Index of the next item to reveal, or equally the number already shown. It runs from 0 up
		/// to itemNum.
		/// </summary>
		public int resultSelectNo;

		/// <summary>
		/// Set by the result list's one-more button and read and cleared by StartGachanTop, which
		/// then skips the list fetch.
		/// </summary>
		public bool scratchAgain;

		/// <summary>
		/// Passed unchanged with useTicketFlg to the draw call.
		/// </summary>
		public int isCampaign;

		public int useTicketFlg;

		/// <summary>
		/// The draw number sent to the server: No11 for a ten-draw, No otherwise.
		/// </summary>
		public int scratchNo;

		public int scratchACPrice;

		public void Reset()
		{
			itemNum = 0;
			resultSelectNo = 0;
		}
	}

	[Serializable]
	private class ResultItem
	{
		public GameObject objWindow;

		/// <summary>
		/// When this is null, StartGachanResult only logs the result.
		/// </summary>
		public ScratchResultWindow resultWindow;
	}

	[Serializable]
	private class StagingItem
	{
		[SerializeField]
		public GameObject ScrachStagingWindow;

		[SerializeField]
		public GameObject scratchTop;

		[SerializeField]
		public GameObject[] AnimationData;

		[SerializeField]
		public GameObject[] scratchFrameList;

		public GameObject[] TouchWindow;
	}

	[Serializable]
	private class StagingCipItem
	{
		public GameObject objWindow;

		public GameObject[] chipRarity;

		public GameObject animationData;

		public GameObject animetionEf_rotGet;

		public AtlasSprite atlasChipIcon;

		public Material materialDefaultParts;
	}

	[Serializable]
	private class StagingOther
	{
		public GameObject objWindow;
	}

	[Serializable]
	private class ScrachTop
	{
		public GameObject objWindow;

		public ScratchMoneyUI UIMoney;

		public Sprite banner;

		public SuperBanner scratchBanner;

		public GameObject bannerEffect;

		public GameObject uiACChargeButton;

		public GameObject[] uiLeftButton;

		public GameObject[] uiRightButton;

		public GameObject[] uiTopButtonParts;

		public GameObject[] uiUnderButtonParts;

		public GameObject[] uiSelectShortCut;

		public SuperBanner[] loadResource;
	}

	public class TicketList
	{
		public Parameter.Item.Stack.BaseData ticketNormal;

		public Parameter.Item.Stack.BaseData ticketGold;
	}

	/// <summary>
	/// Holds the seven screens' handler sets; CallUpdate and CallMessage reach only the current
	/// screen's handlers.
	/// </summary>
	private Typedefine.State state;

	[SerializeField]
	private ChipDetailItem chipDetailItem;

	private SequenceChipDetail sequenceChipDetail;

	[SerializeField]
	private ItemDetailItem itemDetailItem;

	private SequenceItemDetail sequenceItemDetail;

	[SerializeField]
	private ScratchLibrary scratchLibrary;

	private WindowResult chipDetail;

	/// <summary>
	/// Shared by the draw reply, which fills it, the reveal, which walks it, and the result list,
	/// which shows it.
	/// </summary>
	private LocalData localData;

	[SerializeField]
	private ResultItem resultItem;

	private SequenceResult sequenceResult;

	[SerializeField]
	private StagingItem stagingItem;

	private SequenceStagingID stagingID;

	/// <summary>Frames the reveal has waited on its current step.</summary>
	private int stagingWait;

	private GameObject rappy;

	private GameObject butt;

	private GameObject explosion;

	private GameObject launchAnimation;

	private int sleepTimeoutBak;

	private List<bool> containerEffectFlgList;

	[SerializeField]
	private StagingCipItem stagingChipItem;

	private SequenceStagingChip sequenceStagingChip;

	private int stagingChipWait;

	private int stagingChipWaitMax;

	private bool stagingChipPlayFlg;

	[SerializeField]
	private StagingOther stagingOther;

	private SequenceStagingOther sequenceStagingOtherID;

	[SerializeField]
	private ScrachTop scrachTop;

	private SequenceTop sequenceTop;

	private WindowHelp windowHelp;

	private ResourceWareHouse.OrderTicket bgmTicket;

	/// <summary>
	/// The scratch number given to ScratchData.GetScratchData. It is set by a front-page button and
	/// kept for a one-more draw.
	/// </summary>
	private int scrachDataNo;

	/// <summary>
	/// Holds ScratchTimes.One or ScratchTimes.Ten as an int. A value equal to Ten selects the
	/// ten-draw number and price.
	/// </summary>
	private int scrachTimes;

	/// <summary>
	/// Cleared before each list fetch and set only by a successful reply; GetScrachListAPIWait
	/// waits on it.
	/// </summary>
	private bool scratchAPILoadFlg;

	private bool itemIconManagerFlg;

	private bool isiACFlg;

	private TicketList ticketList;

	[HideInInspector]
	public int extendChipPackIndex;

	private GlobalTutorial.PlayerList tutorialList1;

	protected override void CallAwake()
	{
		// Built here, before any Start or message runs, so that every handler and callback finds
		// localData and its list.
		localData = new LocalData();
		localData.itemCommonList = new List<Parameter.Item.CommonData>();
		// One Start/Update/End/MessageControl set per StateID, in its order; the front page first.
		state = new Typedefine.State((int)StateID.Top);
		state.Add(StartGachanTop, UpdateGachanTop, EndGachanTop, MessageControlGachanTop);
		state.Add(StartGachanStaging, UpdateGachanStaging, EndGachanStaging, MessageControlGachanStaging);
		state.Add(StartGachanStagingOther, UpdateGachanStagingOther, EndGachanStagingOther, MessageControlGachanStagingOther);
		state.Add(StartGachanStagingChip, UpdateGachanStagingChip, EndGachanStagingChip, MessageControlGachanStagingChip);
		state.Add(StartGachanResult, UpdateGachanResult, EndGachanResult, MessageControlGachanResult);
		state.Add(StartGachanDetail, UpdateGachanDetail, EndGachanDetail, MessageControlGachanDetail);
		state.Add(StartGachanItemDetail, UpdateGachanItemDetail, EndGachanItemDetail, MessageControlGachanItemDetail);
	}

	protected override void CallStart()
	{
	}

	protected override void CallUpdate()
	{
		// Runs one frame of the current screen; a state.Next call inside a handler switches
		// screens through state.
		state.Update();
	}

	private void LateUpdate()
	{
	}

	/// <summary>A button's message goes to the screen shown.</summary>
	protected override void CallMessage(string message, object parameter)
	{
		state.MessageControl(message, parameter);
	}

	private void StartGachanDetail()
	{
	}

	private void UpdateGachanDetail()
	{
	}

	private void EndGachanDetail()
	{
	}

	private void MessageControlGachanDetail(string message, object parameter)
	{
	}

	private void SequenceChipDetailReset()
	{
	}

	private void SequenceChipDetailOpenWindowWait()
	{
	}

	private void SequenceChipDetailActionWait()
	{
	}

	private void SequenceChipDetailOneMoreTime()
	{
	}

	private void SequenceChipDetailItemOverDialogWait()
	{
	}

	private void SequenceChipDetailDialogACCharge()
	{
	}

	private void SequenceChipDetailDialogACChargeWait()
	{
	}

	private void SequenceChipDetailACCharge()
	{
	}

	private void SequenceChipDetailACChargeWait()
	{
	}

	private void SequenceChipDetailChipPackCharge()
	{
	}

	private void DetailChipPackCallBack()
	{
	}

	private void SequenceChipDetailChipPackChargeAfter()
	{
	}

	private void SequenceChipDetailPayDialogChip()
	{
	}

	private void SequenceChipDetailPayDialogAC()
	{
	}

	private void SequenceChipDetailPayDialogMix()
	{
	}

	private void SequenceChipDetailPayDialogFUN()
	{
	}

	private void SequenceChipDetailPayDialogTikcet()
	{
	}

	private void SequenceChipDetailPayDialogTikcetG()
	{
	}

	private void SequenceChipDetailPayDialogRappyMedal()
	{
	}

	private void SequenceChipDetailPayDialogWait()
	{
	}

	private void SequenceChipDetailTryDoGachanAPI()
	{
	}

	private void SequenceChipDetailDoGachanAPIWait()
	{
	}

	private void SequenceChipDetailGoToTop()
	{
	}

	private void SequenceChipDetailGoToStaging()
	{
	}

	private void SequenceChipDetailGoToResult()
	{
	}

	private void SequenceChipDetailGoToLobby()
	{
	}

	private void SequenceChipDetailEnd()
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

	private void StartGachanItemDetail()
	{
	}

	private void UpdateGachanItemDetail()
	{
	}

	private void EndGachanItemDetail()
	{
	}

	private void MessageControlGachanItemDetail(string message, object parameter)
	{
	}

	private void SequenceItemDetailReset()
	{
	}

	private void SequenceItemDetailOpenWindow()
	{
	}

	private void SequenceItemDetailOpenWindowWait()
	{
	}

	private void SequenceItemDetailActionWait()
	{
	}

	private void SequenceItemDetailGoToResult()
	{
	}

	private void SequenceItemDetailGoToLobby()
	{
	}

	private void SetUpCosutumeParts()
	{
	}

	private void SetVisibleHedder(bool flg)
	{
	}

	private void SetVisibleFooter(bool flg)
	{
	}

	private void SetVisibleTopBG(bool flg)
	{
	}

	private void SetVisibleScratchBG(bool flg)
	{
	}

	private void SetVisibleChipBG(bool flg)
	{
	}

	private void SetVisibleDummyBG(bool flg)
	{
	}

	private void SetVisibleGiftMessage(bool flg)
	{
	}

	private void SetVisibleSkipButton(bool flg)
	{
	}

	private void SetVisibleOneMoreButton(bool flg)
	{
	}

	private void SetVisibleReturnButton(bool flg)
	{
	}

	private void SetVisibleLobbyTopButton(bool flg)
	{
	}

	private void SetVisibleFade(bool flg)
	{
	}

	private void SetVisibleTap(bool flg)
	{
	}

	private void GoToTop()
	{
		state.Next((int)StateID.Top);
	}

	private void GoToStagingOther()
	{
		state.Next((int)StateID.StagingOther);
	}

	private void GoToStagingChip()
	{
	}

	private void GoToStaging()
	{
		state.Next((int)StateID.Staging);
	}

	private void GoToResult()
	{
		state.Next((int)StateID.Result);
	}

	private void ResetStagingBG()
	{
	}

	private void SaveBGChip()
	{
	}

	private void SaveBGTop()
	{
	}

	/// <summary>
	/// Shows the drawn items in the result window (when the scene holds one).
	/// </summary>
	private void StartGachanResult()
	{
		// The item names are joined only for the log line; the list itself is left unchanged.
		List<string> names = localData.itemCommonList.ConvertAll(item => item.Name);
		Debug.Log("[gacha] result: " + string.Join(", ", names.ToArray()));
		// The result window is optional. Its object is activated first, and then the window is
		// filled from the drawn list.
		if (resultItem != null && resultItem.resultWindow != null)
		{
			resultItem.objWindow.SetActive(true);
			resultItem.resultWindow.Setup(localData.itemCommonList);
		}
	}

	private void UpdateGachanResult()
	{
	}

	private void EndGachanResult()
	{
	}

	/// <summary>
	/// The return button goes back to the lobby; the one-more button draws the same scratch again
	/// through the front page's pay steps.
	/// </summary>
	private void MessageControlGachanResult(string message, object parameter)
	{
		if (message == "ReturnButton")
		{
			GotoLobbyScene();
		}
		else if (message == "OneMoreButton")
		{
			// scrachDataNo and scrachTimes still hold the last draw's values, so the front page
			// goes straight to that draw's pay step. It uses the list fetched earlier rather than
			// fetching it again.
			localData.scratchAgain = true;
			GoToTop();
		}
	}

	private void SequenceResultRappyWait()
	{
	}

	private void SequenceResultReset()
	{
	}

	private void SequenceResultOpenWindow()
	{
	}

	private void SequenceResultOpenWindowWait()
	{
	}

	private void SequenceResultActionWait()
	{
	}

	private void SequenceResultOneMoreTime()
	{
	}

	private void SequenceResultItemOverDialogWait()
	{
	}

	private void SequenceResultDialogACCharge()
	{
	}

	private void SequenceResultDialogACChargeWait()
	{
	}

	private void SequenceResultACCharge()
	{
	}

	private void SequenceResultACChargeWait()
	{
	}

	private void SequenceResultChipPackCharge()
	{
	}

	private void SequenceResultPayDialogChip()
	{
	}

	private void SequenceResultPayDialogAC()
	{
	}

	private void SequenceResultPayDialogMix()
	{
	}

	private void SequenceResultPayDialogFUN()
	{
	}

	private void SequenceResultPayDialogTikcet()
	{
	}

	private void SequenceResultPayDialogTikcetG()
	{
	}

	private void SequenceResultPayDialogRappyMedal()
	{
	}

	private void SequenceResultPayDialogWait()
	{
	}

	private void SequenceResultTryDoGachanAPI()
	{
	}

	private void SequenceResultDoGachanAPIWait()
	{
	}

	private void SequenceResultGoToDetail()
	{
	}

	private void SequenceResultGoToItemDetail()
	{
	}

	private void SequenceResultGoToTop()
	{
	}

	private void SequenceResultGoToStaging()
	{
	}

	private void SequenceResultGoToLobby()
	{
	}

	private void SequenceResultEnd()
	{
	}

	public void ShowButton()
	{
	}

	private void StartGachanStaging()
	{
		// Every entry into the reveal starts over from Reset, whichever step the previous reveal
		// ended on.
		stagingID = SequenceStagingID.Reset;
	}

	private void UpdateGachanStaging()
	{
		// One handler runs per frame, keyed by stagingID. Steps without a case leave the reveal
		// idle.
		switch (stagingID)
		{
			case SequenceStagingID.Reset: SequenceStagingReset(); break;
			case SequenceStagingID.StagingWait: SequenceStagingStagingWait(); break;
			case SequenceStagingID.GoToStagingOther: SequenceStagingIDGoToStagingOther(); break;
		}
	}

	private void EndGachanStaging()
	{
	}

	/// <summary>
	/// The skip button leaves the reveal for the result list.
	/// </summary>
	private void MessageControlGachanStaging(string message, object parameter)
	{
		if (message == "SkipButton")
		{
			// StagingSkip has no handler, so the reveal stops stepping. The result list then opens
			// at once, with any items not yet shown skipped.
			stagingID = SequenceStagingID.StagingSkip;
			state.Next((int)StateID.Result);
		}
	}

	private void SequenceStagingReset()
	{
		// The frame counter is shared with the item reveal, which zeroes it again for each item.
		stagingWait = 0;
		Debug.Log("[gacha] scratching " + localData.itemNum + " item(s)");
		stagingID = SequenceStagingID.StagingWait;
	}

	private void SequenceStagingOpenWait()
	{
	}

	private void SequenceStagingStagingWait()
	{
		// The box is scratched for its wait, then the items are shown.
		if (++stagingWait >= (int)Definition.Scratch.ScrachAnimation.ScrachWaitTime)
		{
			// With a wait of, say, 3, Reset sets the counter to 0 and the third StagingWait frame
			// raises it to 3 and moves on.
			stagingID = SequenceStagingID.GoToStagingOther;
		}
	}

	private void SequenceStagingTapRappyL()
	{
	}

	private void SequenceStagingTapRappyC()
	{
	}

	private void SequenceStagingTapRappyR()
	{
	}

	private void SequenceStagingStagingSkip()
	{
	}

	private void SequenceStagingIDlaunchWait()
	{
	}

	private void SequenceStagingDestroyWait()
	{
	}

	private void SequenceStagingIDGoToStagingOther()
	{
		// End has no handler, so the reveal stays idle while SelectNextSequence switches screens.
		stagingID = SequenceStagingID.End;
		SelectNextSequence();
	}

	private void SequenceStagingGoToChipStaging()
	{
	}

	public void ResetAnimation()
	{
	}

	public void ShowAnimation()
	{
	}

	public void ScratchRappyFlyout()
	{
	}

	private void ObjectRelease()
	{
	}

	private void SetTextureRappy()
	{
	}

	private void SetTextureLilipur()
	{
	}

	private void SetContainerEffect()
	{
	}

	private void StartGachanStagingChip()
	{
	}

	private void UpdateGachanStagingChip()
	{
	}

	private void EndGachanStagingChip()
	{
	}

	private void MessageControlGachanStagingChip(string message, object parameter)
	{
	}

	private void SequenceStagingChipReset()
	{
	}

	private void SequenceStagingChipOpenWait()
	{
	}

	private void SequenceStagingChipLoopReset()
	{
	}

	private void SequenceStagingChipActionWait()
	{
	}

	private void SequenceStagingChipLoopFade()
	{
	}

	private void SequenceStagingChipSkip()
	{
	}

	private void SequenceStagingChipTapChip()
	{
	}

	private void SequenceStagingChipGoToStagingOther()
	{
	}

	private void SequenceStagingChipGoToStagingChip()
	{
	}

	private void SequenceStagingChipGoToDetail()
	{
	}

	private void SequenceStagingChipGoToResult()
	{
	}

	private void SequenceStagingChipEnd()
	{
	}

	private void ResetAnimationChipSize()
	{
	}

	private void StartGachanStagingOther()
	{
		// Entering the item reveal always begins at Reset, which zeroes the frame counter.
		// resultSelectNo keeps its value, so showing resumes from the next unshown item.
		sequenceStagingOtherID = SequenceStagingOther.Reset;
	}

	private void UpdateGachanStagingOther()
	{
		// The per-item loop is Reset, then ItemShow, then ItemShowWait. After that the steps go
		// either back to Reset through GoToStagingOther or on to GoToResult.
		switch (sequenceStagingOtherID)
		{
			case SequenceStagingOther.Reset: SequenceStagingOtherReset(); break;
			case SequenceStagingOther.ItemShow: SequenceStagingOtherItemShow(); break;
			case SequenceStagingOther.ItemShowWait: SequenceStagingOtherItemShowWait(); break;
			case SequenceStagingOther.GoToStagingOther: SequenceStagingOtherGoToStagingOther(); break;
			case SequenceStagingOther.GoToResult: SequenceStagingOtherGoToResult(); break;
		}
	}

	private void EndGachanStagingOther()
	{
	}

	/// <summary>
	/// The skip button leaves the item reveal for the result list.
	/// </summary>
	private void MessageControlGachanStagingOther(string message, object parameter)
	{
		if (message == "SkipButton")
		{
			// GoToResult is taken from any step, even in the middle of a wait, so the rest of the
			// items are not shown and the next frame opens the result list.
			sequenceStagingOtherID = SequenceStagingOther.GoToResult;
		}
	}

	private void SequenceStagingOtherReset()
	{
		// Zeroed for each item so that every item gets the full wait.
		stagingWait = 0;
		sequenceStagingOtherID = SequenceStagingOther.ItemShow;
	}

	private void SequenceStagingOtherItemShow()
	{
		// Reached only while resultSelectNo is below itemNum, which equals the list's count. Both
		// SelectNextSequence and ItemShowWait check this, so the index stays in range.
		Parameter.Item.CommonData item = localData.itemCommonList[localData.resultSelectNo];
		Debug.Log("[gacha] item " + (localData.resultSelectNo + 1) + "/" + localData.itemNum + ": " + item.Name);
		if (scratchLibrary != null && scratchLibrary.giftMessage != null)
		{
			scratchLibrary.giftMessage.SetupShowItem(item);
			scratchLibrary.giftMessage.StartFadeIN();
		}
		sequenceStagingOtherID = SequenceStagingOther.ItemShowWait;
	}

	private void SequenceStagingOtherItemShowWait()
	{
		// The counter rises once per frame. An item stays shown until the counter reaches
		// ScrachWaitTime, after which the index moves to the next item.
		if (++stagingWait >= (int)Definition.Scratch.ScrachAnimation.ScrachWaitTime)
		{
			localData.resultSelectNo++;
			// With 3 items, the indexes after each wait are 1, 2 and then 3. The first two loop
			// back to Reset, and 3 is not below 3, so the result list follows.
			sequenceStagingOtherID = localData.resultSelectNo < localData.itemNum ? SequenceStagingOther.GoToStagingOther : SequenceStagingOther.GoToResult;
		}
	}

	private void SequenceStagingOtherSkip()
	{
	}

	private void SequenceStagingOtherRappyMedal()
	{
	}

	private void SequenceStagingOtherRappyMedalWait()
	{
	}

	private void SequenceStagingOtherGoToStagingOther()
	{
		// The loop stays inside the same screen without calling state.Next, so
		// StartGachanStagingOther does not run again; Reset starts the next item instead.
		sequenceStagingOtherID = SequenceStagingOther.Reset;
	}

	private void SequenceStagingOtherGoToStagingChip()
	{
	}

	private void SequenceStagingOtherGoToResult()
	{
		// End has no handler, so nothing else runs here while the screen changes to the result
		// list.
		sequenceStagingOtherID = SequenceStagingOther.End;
		GoToResult();
	}

	private void SequenceStagingOtherGoToTop()
	{
	}

	private void SequenceStagingOtherEnd()
	{
	}

	/// <summary>
	/// Picks which reveal screen comes next: the next drawn item, or the result list after the last.
	/// </summary>
	private void SelectNextSequence()
	{
		// With 2 items and none shown (0 < 2), the item reveal opens. An empty draw, with itemNum
		// 0, goes straight to the result list.
		if (localData.resultSelectNo < localData.itemNum)
		{
			GoToStagingOther();
		}
		else
		{
			GoToResult();
		}
	}

	private void StartGachanTop()
	{
		// The BGM and contents-version steps hold nothing yet: the front page starts at the list,
		// or, for one more draw from the result list, at the pay step of the same scratch.
		sequenceTop = SequenceTop.TryGetScrachListAPI;
		// The flag is cleared right away, so the next ordinary entry into the front page fetches
		// the list again.
		if (localData.scratchAgain)
		{
			localData.scratchAgain = false;
			sequenceTop = PayStep();
		}
	}

	private void UpdateGachanTop()
	{
		// One step handler runs per frame. The waiting steps are advanced from outside, by button
		// messages, dialog buttons or the server's callbacks.
		switch (sequenceTop)
		{
			case SequenceTop.TryGetScrachListAPI: SequenceTopTryGetScrachListAPI(); break;
			case SequenceTop.GetScrachListAPIWait: SequenceTopGetScrachListAPIWait(); break;
			case SequenceTop.PayDialogFUN: SequenceTopPayDialogFUN(); break;
			case SequenceTop.LoadStagingBG: SequenceTopLoadStagingBG(); break;
			case SequenceTop.TryDoGachanAPI: SequenceTopTryDoGachanAPI(); break;
			case SequenceTop.GoToStaging: SequenceTopGoToStaging(); break;
			case SequenceTop.GoToLobby: SequenceTopGoToLobby(); break;
		}
	}

	private void EndGachanTop()
	{
	}

	/// <summary>
	/// While the front page waits, a scratch button draws once from its scratch (the parameter is
	/// its number, the first when none), the 11 button draws its ten-draw where the scratch has
	/// one, and the return button goes back to the lobby. A draw starts at its pay step.
	/// </summary>
	private void MessageControlGachanTop(string message, object parameter)
	{
		// Buttons act only while the front page waits for input. Presses made during a list fetch,
		// a dialog or a draw call are dropped.
		if (sequenceTop != SequenceTop.ActionWait)
		{
			return;
		}
		if (message == "ScratchButton" || message == "Scratch11Button")
		{
			// Anything but a boxed int, including null, selects scratch 0.
			scrachDataNo = parameter is int ? (int)parameter : 0;
			Parameter.Scrach.ScrachList data = ScratchData.Instance().GetScratchData(scrachDataNo);
			// A scratch whose No11 is 0 has no ten-draw, so the 11 button does nothing for it; an
			// unknown scratch number is ignored in the same way.
			if (data == null || (message == "Scratch11Button" && data.No11 == 0))
			{
				Debug.Log("[gacha] " + message + ": the list offers no such draw");
				return;
			}
			// This value decides the draw number in SequenceTopTryDoGachanAPI and the price in
			// DialogUseFun.
			scrachTimes = (int)(message == "ScratchButton" ? Definition.Scratch.ScratchTimes.One : Definition.Scratch.ScratchTimes.Ten);
			sequenceTop = PayStep();
		}
		else if (message == "ReturnButton")
		{
			sequenceTop = SequenceTop.GoToLobby;
		}
	}

	private void SequenceTopResetBGM()
	{
	}

	private void SequenceTopPlayBGM()
	{
	}

	private void SequenceTopReset()
	{
	}

	private void SequenceTopTryGetScrachListAPI()
	{
		// Clearing the flag first keeps a true value left from an earlier fetch from ending the
		// wait before this reply arrives.
		scratchAPILoadFlg = false;
		sequenceTop = SequenceTop.GetScrachListAPIWait;
		// The step is already GetScrachListAPIWait before the request is sent. The reply then
		// rewrites ScratchData's shared list whenever it comes.
		CommHandler.Instance.GetGachaCategory(LobbyScene.CharaNO, (result, response) =>
		{
			// A failed reply, or one with no list, leaves the flag false and the old ScratchData
			// list untouched.
			if (result.resultID != CommManager.ResultID.SUCCESS || response.gachaCategory == null)
			{
				return;
			}
			// The scratch widgets read the list from ScratchData.
			ScratchData.Instance().scratchList.Clear();
			foreach (Talreria.Common.O.Response.GachaCategory category in response.gachaCategory)
			{
				ScratchData.Instance().scratchList.Add(new Parameter.Scrach.ScrachList
				{
					No = category.gachaNo, No11 = category.gacha11No, Type = category.gachaType,
					Price = (int)category.gachaPrice, Price11 = (int)category.gacha11Price,
					TicketType = category.ticketType, TicketNum = category.ticketNum, TicketNum11 = category.ticket11Num,
					Name = category.gachaName, AssingName = category.assignName, MainFlg = category.mainFlag,
					CampaignFlg = category.campaignFlag, CampaignFlg11 = category.campaign11Flag,
					CampaignNum = category.campaignNum, CampaignNum11 = category.campaign11Num,
					DebugFlg = category.debugFlag, BGUrl = category.backGroundUrl,
					isInitFlag = category.gachaInitFlag, isInitFlag11 = category.gacha11InitFlag
				});
			}
			// The widgets price the first scratches (numbers 0 to 2) at mainFun.
			if (ScratchData.Instance().scratchList.Count > 0)
			{
				// The count check keeps an empty list from reading element 0; in that case mainFun
				// keeps its earlier value.
				ScratchData.Instance().priceData.mainFun = (uint)ScratchData.Instance().scratchList[0].Price;
			}
			// The flag is set only after the list and price are in place, so the front page never
			// accepts buttons against a half-built list.
			scratchAPILoadFlg = true;
		});
	}

	private void SequenceTopGetScrachListAPIWait()
	{
		// Buttons are accepted from the next frame on, once the step reaches ActionWait.
		if (scratchAPILoadFlg)
		{
			sequenceTop = SequenceTop.ActionWait;
		}
	}

	private void SequenceTopOpenWindow()
	{
	}

	private void SequenceTopOpenWindowWait()
	{
	}

	private void SequenceTopActionWait()
	{
	}

	private void SequenceTopRightButtonTrg()
	{
	}

	private void SequenceTopRightButton()
	{
	}

	private void SequenceTopRightButtonRelease()
	{
	}

	private void SequenceTopLeftButtonTrg()
	{
	}

	private void SequenceTopLeftButton()
	{
	}

	private void SequenceTopLeftButtonRelease()
	{
	}

	private void SequenceTopACCharge()
	{
	}

	private void SequenceTopACChargeWait()
	{
	}

	private void SequenceTopChipPackCharge()
	{
	}

	private void ChipPackCallBack()
	{
	}

	private void SequenceTopChipPackChargeAfter()
	{
	}

	private void SequenceTopPayDialogChip()
	{
	}

	private void SequenceTopPayDialogAC()
	{
	}

	private void SequenceTopPayDialogMix()
	{
	}

	private void SequenceTopPayDialogFUN()
	{
		// This step is reached only through PayStep, which chooses it only for a scratch that
		// GetScratchData found. The lookup therefore returns that same scratch.
		DialogUseFun(ScratchData.Instance().GetScratchData(scrachDataNo).Name);
		// The step is set after the dialog opens. From here the dialog's buttons, not the frame
		// update, choose the next step.
		sequenceTop = SequenceTop.PayDialogWait;
	}

	private void SequenceTopPayDialogTikcet()
	{
	}

	private void SequenceTopPayDialogTikcetG()
	{
	}

	private void SequenceTopPayDialogRappyMedal()
	{
	}

	private void SequenceTopPayDialogWait()
	{
	}

	private void SequenceTopDialogACCharg()
	{
	}

	private void SequenceTopDialogACChargeWait()
	{
	}

	private void SequenceTopLoadStagingBG()
	{
		// The reveal background is a scene part; nothing is loaded for it here.
		sequenceTop = SequenceTop.TryDoGachanAPI;
	}

	private void SequenceTopTryDoGachanAPI()
	{
		// The scratch number was chosen earlier, so the list is looked up again before sending.
		Parameter.Scrach.ScrachList data = ScratchData.Instance().GetScratchData(scrachDataNo);
		if (data == null)
		{
			// No scratch of that number in the list: the front page waits again.
			sequenceTop = SequenceTop.ActionWait;
			return;
		}
		// The step is set before the call, so the front page idles, ignoring buttons and running
		// no handler, until the reply writes a step. A reply that comes within the call still has
		// the last word.
		sequenceTop = SequenceTop.DoGachanAPIWait;
		// A ten-draw sends the scratch's No11, and a single draw sends its No. For example,
		// Scratch11Button on a scratch with No 5 and No11 6 sends 6.
		int scratchNo = scrachTimes == (int)Definition.Scratch.ScratchTimes.Ten ? data.No11 : data.No;
		CommHandler.Instance.DoGacha(LobbyScene.CharaNO, scratchNo, data.MainFlg, localData.useTicketFlg, scrachTimes, localData.isCampaign, -1, (result, response) =>
		{
			// PayDialogWait keeps buttons ignored while the failure dialog is open. Only its OK
			// button returns the front page to waiting for input.
			if (result.resultID == CommManager.ResultID.FAILED_SCRATCH_AC_IS_SHORTAGE)
			{
				// The server refused the draw: what is held does not pay it.
				sequenceTop = SequenceTop.PayDialogWait;
				Dialog.Create(DialogManager.DialogType.Message).Title("作成失敗").Message("フンが足りません").Ok("OK", () =>
				{
					Dialog.Close();
					sequenceTop = SequenceTop.ActionWait;
				}).Open();
				return;
			}
			// Any other failure, or a reply with no items, simply returns to waiting for input,
			// and localData keeps the previous draw.
			if (result.resultID != CommManager.ResultID.SUCCESS || response.gachaItemList == null)
			{
				sequenceTop = SequenceTop.ActionWait;
				return;
			}
			// The held FUN is replaced only when the reply marks its FUN value as updated.
			if (response.UpdateEnableFUNPoint != 0)
			{
				InfoMain_100.Status.fun = response.UpdateFUNPoint;
				Debug.Log("[gacha] FUN held: " + InfoMain_100.Status.fun);
			}
			// Reset zeroes itemNum and resultSelectNo so the reveal starts at the first item. The
			// list is cleared separately because Reset leaves it as it is.
			localData.Reset();
			localData.itemCommonList.Clear();
			foreach (Talreria.Common.O.Item.CharaItemCommon item in response.gachaItemList)
			{
				// Every drawn item is recorded with type ITEM, whatever its kind in the reply.
				localData.itemCommonList.Add(new Parameter.Item.CommonData { ItemNO = item.itemno, Name = item.name, Rarity = item.rarity, Type = Definition.Item.TypeID.ITEM });
			}
			// The drawn items are also handed to MasterDataManager, as the reply's own list.
			MasterDataManager.Instance.AddItems(response.gachaItemList);
			// itemNum must equal the list's count, because the reveal indexes the list by
			// resultSelectNo below itemNum.
			localData.itemNum = localData.itemCommonList.Count;
			localData.isSingle = localData.itemNum == 1;
			localData.scratchNo = scratchNo;
			// The screen switch happens on the next frame, through SequenceTopGoToStaging, not
			// inside the callback.
			sequenceTop = SequenceTop.GoToStaging;
		});
	}

	private void SequenceTopTryDoGachanAPIWait()
	{
	}

	private void SequenceTopGoToLineUp()
	{
	}

	private void SequenceTopGoToStaging()
	{
		// End has no handler, so the front page stops stepping before the reveal screen takes
		// over.
		sequenceTop = SequenceTop.End;
		GoToStaging();
	}

	private void SequenceTopGoToLobby()
	{
		sequenceTop = SequenceTop.End;
		GotoLobbyScene();
	}

	private void SequenceTopEnd()
	{
	}

	private void GotoTitleScene()
	{
	}

	private void GotoLobbyScene()
	{
		// Leaves this scene for the lobby, asking it to return to its top.
		GotoNextScene("LobbyScene", SceneRequest.Lobby.ReturnToTop, false);
	}

	private void GotoItemLabScene(bool flg)
	{
	}

	private void GotoItemSellScene(bool flg)
	{
	}

	private void UpdateScratchButton()
	{
	}

	private void ShowFirstIcon()
	{
	}

	private void TicketCount()
	{
	}

	private void UseNormalTicket()
	{
	}

	private void UseGoldTicket()
	{
	}

	private void DialogUseAC(string titleAssign)
	{
	}

	private void DialogUseFun(string titleAssign)
	{
		Parameter.Scrach.ScrachList data = ScratchData.Instance().GetScratchData(scrachDataNo);
		// A ten-draw is priced at Price11, and a single draw at Price. The same scratch's price
		// thus follows scrachTimes, just as the draw number does.
		int price = scrachTimes == (int)Definition.Scratch.ScratchTimes.Ten ? data.Price11 : data.Price;
		// The OK button goes on to the draw through LoadStagingBG and then TryDoGachanAPI. The
		// cancel button only returns to waiting for input; nothing is sent.
		Dialog.Create(DialogManager.DialogType.Message).Title(titleAssign).Message(price + "フンで作成しますか").Ok("作る", () =>
		{
			Dialog.Close();
			sequenceTop = SequenceTop.LoadStagingBG;
		}).Cancel("戻る", () =>
		{
			Dialog.Close();
			sequenceTop = SequenceTop.ActionWait;
		}).Open();
	}

	/// <summary>
	/// The pay step of the chosen scratch: a FUN scratch asks with the FUN dialog; the pay steps of
	/// the other kinds hold nothing yet, so their draws wait on the front page.
	/// </summary>
	private SequenceTop PayStep()
	{
		Parameter.Scrach.ScrachList data = ScratchData.Instance().GetScratchData(scrachDataNo);
		// A scratch that is not a FUN scratch, or one that cannot be found, gets ActionWait, so
		// the button press leaves the front page where it was.
		return data != null && data.Type == (int)Definition.Scratch.ScratchType.FUN ? SequenceTop.PayDialogFUN : SequenceTop.ActionWait;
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
}
