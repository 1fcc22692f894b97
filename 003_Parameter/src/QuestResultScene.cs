/*
 * Runs the quest result screen as a chain of stages shown one after another, from sending the
 * quest result to the server, through the clear, result, level-up, item, bonus, new area, social
 * and relief stages, to a tap that loads the lobby. Each stage registers start, update, end and
 * message handlers in tables indexed by its State number. The per-frame update switches stages by
 * ending the old one and starting the new one, and taps or other messages go to the current
 * stage's handler. The server callback fills the shared result parameters, and their flags decide
 * through NextStateFrom which optional stages are skipped. Panels are built from each stage's
 * inspector prefab as children of the scene, and a stage whose prefab is unset still waits for its
 * tap.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.Assertions;

public class QuestResultScene : Scene {

	private const float ForwardStateDelay = 0.50f;

	[SerializeField] private MapManager mapManager;
	[SerializeField] private GameObject UICommError;
	[SerializeField] private LayerMask EnableLayer;
	[SerializeField] private LayerMask DisableLayer;

	/// <summary>
	/// Stages in showing order. NextStateFrom steps through them by number, so reordering the
	/// members reorders the screen. Max only sizes the handler tables. None (-1) marks that no
	/// stage has started yet, and it must never be used as a table index.
	/// </summary>
	private enum State
	{
		Communication = 0,
		ResourcesWait,
		QuestClear,
		QuestResult,
		LevelUp,
		ItemResultStart,
		NewItem,
		ResultDrop,
		AreaResultBonus,
		AreaClearBonus,
		NewArea,
		Social,
		Relief,
		Finish,
		Max,
		None = -1,
	}

	/// <summary>
	/// state is the stage whose handlers run now, and next is the stage that has been requested.
	/// They differ only until the next CallUpdate, so a request made during a frame takes effect on
	/// the following call. If several requests come in one frame, the last one wins.
	/// </summary>
	private State state;
	private State next;

	/// <summary>
	/// Handler tables indexed by (int)State and sized by State.Max. Every entry must be filled in
	/// CallAwake before CallUpdate first indexes them.
	/// </summary>
	private Action[] StartState;
	private Action[] UpdateState;
	private Action[] EndState;
	private Action<string, object>[] MessageControlState;

	private enum AreaClearBonusSequence
	{
		Start = 0,
		LineTextWait1,
		LineTextWait2,
		Wait,
		End,
	}

	[SerializeField] private AreaClearBonus areaClearBonus;
	private AreaClearBonusSequence areaClearBonusSequence;
	[SerializeField] private AreaResultBonus areaResultBonus;

	private float sequenceTimer0;

	[SerializeField]
	public Communication communication;

	[SerializeField] private ItemResultStart itemResultStart;

	public enum SoundId
	{
		Test = 00,
		InterfaceCancel,
		InterfaceClick,
		InterfaceDeath,
		InterfaceDecision,
		InterfaceError,
		InterfacePopupWindowAppearance,
		InterfacePopupWindowClear,
		InterfaceTutorialIn,
		InterfaceWindowSlideIn,
		InterfaceWindowSlideOut,

		InterfaceItemGet,
		InterfaceQuestClear,
		InterfaceQuestMiss,
		InterfaceQuestStart,
		InterfaceQuestCounterAccept,
		InterfaceResultShow,
		InterfaceResultPerfect,
		InterfaceResultRankS,
		InterfaceResultRankA,
		InterfaceResultRankB,
		InterfaceResultRankC,

		InterfaceLevelUp,
		InterfaceAppraisedItem,
		InterfaceRaidClear,

	}

	private bool isCreatePrefab;
	private WindowResult detailWindow;
	private ItemDetailWindowUI detailWindow2;
	[HideInInspector]
	private ItemDetail detailWindow2Child;

	private bool isDetailWindow;
	private bool disableInput;

	private enum InnerState
	{
		Default = 0,
		NewItem,			// プレゼント箱
		NewItemWait,
		Drop,
		DropWait,
		AreaBonus,
		AreaBonusWait,
		ClearBonus,
		Detail,
		DetailWait,
	}

	private InnerState innerState;

	[SerializeField] private LevelUp levelUp;

	[SerializeField] private NewArea newArea;

	[SerializeField] private NewItem newItem;

	[SerializeField] private QuestClear questClear;

	private bool isEnd;

	[SerializeField] private QuestResult questResult;

	[SerializeField] private Relief relief;

	[SerializeField] private ResourcesWait resourceWait;

	[SerializeField] private ResultDrop resultDrop;

	private float sequenceTimer;
	[SerializeField] private Social social;
	private bool friendRequestWait;

	public enum FriendRequestType
	{
		Default = 0,
		MyFriendCountOver,
		MyFriendRequestOver,
		GuestFriendCountOver,
		GuestFriendReceivedRequestOver,
	}

	protected override void CallAwake()
	{
		// Unity builds the serialized blocks; here they are built when the scene has none.
		if (communication == null) communication = new Communication();
		if (communication.uiParam == null) communication.uiParam = new Communication.QuestResultUiParameter();
		if (communication.uiItems == null) communication.uiItems = new List<Communication.QuestResultUiItem>();
		if (questClear == null) questClear = new QuestClear();
		if (questResult == null) questResult = new QuestResult();
		if (levelUp == null) levelUp = new LevelUp();
		if (resultDrop == null) resultDrop = new ResultDrop();
		if (areaResultBonus == null) areaResultBonus = new AreaResultBonus();
		if (areaClearBonus == null) areaClearBonus = new AreaClearBonus();
		if (newArea == null) newArea = new NewArea();
		// Builds the four tables and registers the handlers of all fourteen stages, each at the
		// index of its own State value.
		StartState = new Action[(int)State.Max];
		UpdateState = new Action[(int)State.Max];
		EndState = new Action[(int)State.Max];
		MessageControlState = new Action<string, object>[(int)State.Max];
		SetStateMethod((int)State.Communication, StartCommunication, UpdateCommunication, EndCommunication, MessageControlCommunication);
		SetStateMethod((int)State.ResourcesWait, StartResourcesWait, UpdateResourcesWait, EndResourcesWait, MessageControlResourcesWait);
		SetStateMethod((int)State.QuestClear, StartQuestClear, UpdateQuestClear, EndQuestClear, MessageControlQuestClear);
		SetStateMethod((int)State.QuestResult, StartQuestResult, UpdateQuestResult, EndQuestResult, MessageControlQuestResult);
		SetStateMethod((int)State.LevelUp, StartLevelUp, UpdateLevelUp, EndLevelUp, MessageControlLevelUp);
		SetStateMethod((int)State.ItemResultStart, StartItemResultStart, UpdateItemResultStart, EndItemResultStart, MessageControlItemResultStart);
		SetStateMethod((int)State.NewItem, StartNewItem, UpdateNewItem, EndNewItem, MessageControlNewItem);
		SetStateMethod((int)State.ResultDrop, StartResultDrop, UpdateResultDrop, EndResultDrop, MessageControlResultDrop);
		SetStateMethod((int)State.AreaResultBonus, StartAreaResultBonus, UpdateAreaResultBonus, EndAreaResultBonus, MessageControlAreaResultBonus);
		SetStateMethod((int)State.AreaClearBonus, StartAreaClearBonus, UpdateAreaClearBonus, EndAreaClearBonus, MessageControlAreaClearBonus);
		SetStateMethod((int)State.NewArea, StartNewArea, UpdateNewArea, EndNewArea, MessageControlNewArea);
		SetStateMethod((int)State.Social, StartSocial, UpdateSocial, EndSocial, MessageControlSocial);
		SetStateMethod((int)State.Relief, StartRelief, UpdateRelief, EndRelief, MessageControlRelief);
		SetStateMethod((int)State.Finish, StartFinish, UpdateFinish, EndFinish, MessageControlFinish);
		// Set to None rather than Communication, so the first CallUpdate sees next differ from
		// state. It then runs StartCommunication, and no end handler is called for the absent
		// previous stage.
		state = State.None;
		NextState(State.Communication);
	}

	protected override void CallStart()
	{
	}

	/// <summary>
	/// Performs at most one stage switch per call: the old stage's end, then the new stage's start,
	/// then the new stage's update in the same frame. A start handler that asks for the next stage
	/// at once, as StartResourcesWait does, only sets next. That stage still gets one update and is
	/// left on the following call.
	/// </summary>
	protected override void CallUpdate()
	{
		if (next != state)
		{
			if (state != State.None) EndState[(int)state]();
			state = next;
			StartState[(int)state]();
		}
		UpdateState[(int)state]();
	}

	private void LateUpdate()
	{
	}

	/// <summary>
	/// Forwards taps and other messages to the current stage. Before the first CallUpdate the state
	/// is still None, so messages are dropped. No stage handler reads the message text or
	/// parameter, so any message acts as a tap.
	/// </summary>
	protected override void CallMessage(string message, object parameter)
	{
		if (state != State.None) MessageControlState[(int)state](message, parameter);
	}

	private void OnDestroy()
	{
	}

	/// <summary>
	/// Only records the request; CallUpdate performs the switch.
	/// </summary>
	private void NextState(State _next)
	{
		next = _next;
	}

	/// <summary>Moves to the stage after _current, skipping the optional stages whose uiParam flag is off.</summary>
	private void NextStateFrom(State _current)
	{
		Communication.QuestResultUiParameter p = communication.uiParam;
		// Relies on State values being consecutive from Communication up to Max.
		State s = _current + 1;
		// Each optional stage is tied to its uiParam flag. A stage without a flag, or Max, ends
		// the loop, so it always stops. Example: from QuestResult it tests LevelUp; with
		// isPlayerLevelUp false it moves to ItemResultStart, which has no flag, and requests that.
		// From ResultDrop, with addMeseta2 of 0, no medal bonus received and no area opened, it
		// skips AreaResultBonus, AreaClearBonus and NewArea and lands on Social.
		while ((s == State.QuestClear && !p.isQuestClear) || (s == State.LevelUp && !p.isPlayerLevelUp) || (s == State.AreaResultBonus && !p.isAreaResultBonus)
			|| (s == State.AreaClearBonus && !p.isAreaClearBonus) || (s == State.NewArea && !p.isNewAreaOpen))
		{
			s++;
		}
		NextState(s);
	}

	/// <summary>The panel made from a stage's prefab under the scene, or null where the scene holds no prefab.</summary>
	private T CreatePanel<T>(GameObject _prefab) where T : Component
	{
		// Instantiates the prefab as a child of the scene's transform and returns its component of
		// type T. An unset prefab gives null. The handlers that call into a stored Control check
		// it for null first.
		return _prefab == null ? null : Instantiate(_prefab, transform).GetComponent<T>();
	}

	/// <summary>
	/// Stores one stage's four handlers at the same index in each table; idx is a State value cast
	/// to int.
	/// </summary>
	private void SetStateMethod(int idx, Action _start, Action _update, Action _end, Action<string, object> _messageControl)
	{
		StartState[idx] = _start;
		UpdateState[idx] = _update;
		EndState[idx] = _end;
		MessageControlState[idx] = _messageControl;
	}

	private void ButtonReset(object parameter)
	{
	}

	private void EnableUICommError(bool _enable)
	{
	}

	private void GotoLobbyScene()
	{
		// Loads the lobby by scene name, replacing this scene. The name must match a scene
		// included in the build.
		UnityEngine.SceneManagement.SceneManager.LoadScene("LobbyScene");
	}

	private void GotoTitleScene()
	{
	}

	private void ResetData()
	{
	}

	public static void PlayQuestResultSound(SoundId id)
	{
	}

	// 初期化
	private void StartAreaClearBonus()
	{
		Debug.Log("[result] area clear bonus: rappy coins " + communication.uiParam.rappyCoins);
		// The panel must be kept in Control because the tap handler later calls Exit on it. The
		// slide starts only when a panel was built.
		areaClearBonus.Control = CreatePanel<AreaClearBonusControl>(areaClearBonus.Prefab);
		if (areaClearBonus.Control != null) areaClearBonus.Control.SlideAnimation(0f, true);
	}

	// 更新
	private void UpdateAreaClearBonus()
	{
	}

	// 終了
	private void EndAreaClearBonus()
	{
	}

	// メッセージ制御
	private void MessageControlAreaClearBonus(string message, object parameter)
	{
		// タップでスライドアウトして次へ
		if (areaClearBonus.Control != null) areaClearBonus.Control.Exit(SetNextStateFromAreaClearBonus);
		else SetNextStateFromAreaClearBonus();
	}

	/// <summary>
	/// ステート処理終了
	/// </summary>
	private void SetNextStateFromAreaClearBonus()
	{
		// Passed to the panel's Exit as its completion callback, so the stage change waits for
		// Exit to call it. It is called directly when no panel exists. From here the next stage is
		// NewArea when an area opened, otherwise Social.
		NextStateFrom(State.AreaClearBonus);
	}

	private void StartAreaResultBonus()
	{
		Debug.Log("[result] area result bonus: meseta " + communication.uiParam.addMeseta2);
		// Reached only when addMeseta2 is above zero, since ExecuteSub derives isAreaResultBonus
		// from it. Builds the panel and slides it in, in the same way as the clear bonus.
		areaResultBonus.Control = CreatePanel<AreaResultBonusControl>(areaResultBonus.Prefab);
		if (areaResultBonus.Control != null) areaResultBonus.Control.SlideAnimation(0f, true);
	}

	private void UpdateAreaResultBonus()
	{
	}

	private void EndAreaResultBonus()
	{
	}

	/// <summary>
	/// Any message starts the exit. The lambda defers NextStateFrom until Exit calls it back;
	/// without a panel the stage moves on at once.
	/// </summary>
	private void MessageControlAreaResultBonus(string message, object parameter)
	{
		// タップでスライドアウトして次へ
		if (areaResultBonus.Control != null) areaResultBonus.Control.Exit(() => NextStateFrom(State.AreaResultBonus));
		else NextStateFrom(State.AreaResultBonus);
	}

	private void InitQuestResultParameter()
	{
	}

	// 初期化
	private void StartCommunication()
	{
		// 獲得勲章数 (勲章を与えるバトルの結果 BattleResultUI は空で、数えるものは無い) と、倒した敵ごとに倒れてから何秒経ってクエストが終了したか
		SelectQuestData selectQuest = Global.SeqCon.SelectQuest;
		List<int> encountUser = new List<int>();
		// Sends the whole seconds elapsed since each enemy's recorded death time, with the
		// fraction truncated. Example: Time.time 120.7 and a death at 95.2 give 25. With no
		// selected quest the array is sent empty.
		if (selectQuest != null) foreach (float deadTime in selectQuest.enemyDeadTime) encountUser.Add((int)(Time.time - deadTime));
		communication.commSequence = Communication.CommSequence.QuestResult;
		// Marks the request as in flight and sends it. Until QuestResultCallback runs, this stage
		// idles, because its update does nothing.
		CommHandler.Instance.QuestResult(LobbyScene.CharaNO, (uint)communication.uiParam.medalNum, encountUser.ToArray(), QuestResultCallback);
	}

	// 更新
	private void UpdateCommunication()
	{
	}

	//--------------------------

	private void SetRaidInfo(Talreria.Common.O.Quest.UrgentQuestResultInfo info, List<Talreria.Common.O.Friend.FriendSummary> reliefFriends, byte _isReliefRequest)
	{
	}

	private void UrgentQuestResultCallback(CommResult result, Talreria.Common.O.Response.UrgentQuestResultResponse response)
	{
	}

	/// <summary>
	/// Completion of the request started in StartCommunication. On failure it records the error and
	/// returns without requesting a stage, so the scene stays in Communication. On success it fills
	/// uiParam and moves on to ResourcesWait.
	/// </summary>
	private void QuestResultCallback(CommResult result, Talreria.Common.O.Response.QuestResultResponse response)
	{
		if (result.resultID != CommManager.ResultID.SUCCESS)
		{
			communication.isError = true;
			communication.commSequence = Communication.CommSequence.QuestResultRetryOver;
			return;
		}
		// Must be set before ExecuteSub, which derives before_meseta from it.
		communication.uiParam.after_meseta = (int)response.meseta;
		// Any level-up data in the response turns the LevelUp stage on.
		communication.uiParam.isPlayerLevelUp = response.levelUp != null;
		// Without result info, isQuestClear and the three bonus and area flags keep whatever they
		// already held. With their default false values, those stages are skipped.
		if (response.questResultInfo != null) ExecuteSub(response.questResultInfo);
		communication.commSequence = Communication.CommSequence.End;
		NextStateFrom(State.Communication);
	}

	/// <summary>Fills the result screen's parameters from the quest result; its flags choose the optional stages.</summary>
	private void ExecuteSub(Talreria.Common.O.Quest.QuestResultInfo _questResultInfo)
	{
		Communication.QuestResultUiParameter p = communication.uiParam;
		// Set on every successful result with info, so QuestClear shows whenever info arrives.
		p.isQuestClear = true;
		p.resultRank = (Definition.Quest.Rank)_questResultInfo.resultRank;
		p.addExp1 = (int)_questResultInfo.addExp1;
		p.addExp2 = (int)_questResultInfo.addExp2;
		p.addMeseta1 = (int)_questResultInfo.addMeseta1;
		p.addMeseta2 = (int)_questResultInfo.addMeseta2;
		// Example: after_meseta 1500, addMeseta1 200 and addMeseta2 50 give before_meseta 1250.
		p.before_meseta = p.after_meseta - p.addMeseta1 - p.addMeseta2;
		p.after_areaMedalTotal = (int)_questResultInfo.areaMedalTotal;
		p.areaMedalMax = (int)_questResultInfo.areaMedalMax;
		p.receiptMedalBonus = _questResultInfo.receiptMedalBonus;
		// The server sends a number, and any nonzero value counts as opened.
		p.nextAreaOpened = _questResultInfo.nextAreaOpened != 0;
		// These three flags are what NextStateFrom reads. A second meseta award of zero or less
		// skips AreaResultBonus. A medal bonus in any state other than Received skips
		// AreaClearBonus. An unopened area skips NewArea.
		p.isAreaResultBonus = p.addMeseta2 > 0;
		p.isAreaClearBonus = p.receiptMedalBonus == Talreria.Common.O.Quest.MedalBonusReceipt.Received;
		p.isNewAreaOpen = p.nextAreaOpened;
	}

	private void CancelUrgentQuestOrderCallback(CommResult result, Talreria.Common.O.Response.CancelUrgentQuestOrderResponse response)
	{
	}

	private void CancelQuestOrderCallback(CommResult result, Talreria.Common.O.Response.CancelQuestOrderResponse response)
	{
	}

	// 終了
	private void EndCommunication()
	{
	}

	// メッセージ制御
	private void MessageControlCommunication(string message, object parameter)
	{
	}

	// 初期化
	private void StartFinish()
	{
		// 次の出撃は新しい受注から
		Global.SeqCon.SelectQuest = null;
	}

	// 更新
	private void UpdateFinish()
	{
	}

	// 終了
	private void EndFinish()
	{
	}

	// メッセージ制御
	private void MessageControlFinish(string message, object parameter)
	{
		// タップでロビーへ
		GotoLobbyScene();
	}

	// 初期化
	private void StartItemResultStart()
	{
		// 獲得品目が無ければ次へ
		if (communication.uiItems.Count == 0) NextStateFrom(State.ItemResultStart);
	}

	// 更新
	private void UpdateItemResultStart()
	{
	}

	// 終了
	private void EndItemResultStart()
	{
	}

	// メッセージ制御
	private void MessageControlItemResultStart(string message, object parameter)
	{
		// With items present, a tap is the only way out of this stage. The next stage is NewItem,
		// which has no flag.
		NextStateFrom(State.ItemResultStart);
	}

	/// <summary>
	/// リザルトアイテム表示終了状態に移行
	/// </summary>
	private void SubItemResultFinish()
	{
	}

	private void DestroyDetailWindow()
	{
	}

	private void ReleaseDetailWindowResource()
	{
	}

	private void CreateDetailWindow(long itemNO, Communication.SymbolType symbolType)
	{
	}

	// 初期化
	private void StartLevelUp()
	{
		Debug.Log("[result] level up");
		// Reached only when the response carried level-up data, because NextStateFrom skips
		// LevelUp otherwise.
		levelUp.Control = CreatePanel<LevelUpUI>(levelUp.Prefab);
	}

	// 更新
	private void UpdateLevelUp()
	{
	}

	// 終了
	private void EndLevelUp()
	{
	}

	// メッセージ制御
	private void MessageControlLevelUp(string message, object parameter)
	{
		FinishLevelUp();
	}

	private void FinishLevelUp()
	{
		// From LevelUp the next stage is always ItemResultStart, which has no flag.
		NextStateFrom(State.LevelUp);
	}

	// 初期化
	private void StartNewArea()
	{
		Debug.Log("[result] new area");
		// Reached only when isNewAreaOpen is set. After the tap, the next stage is Social.
		newArea.Control = CreatePanel<NewAreaAnnounce>(newArea.Prefab);
	}

	// 更新
	private void UpdateNewArea()
	{
	}

	// 終了
	private void EndNewArea()
	{
	}

	// メッセージ制御
	private void MessageControlNewArea(string message, object parameter)
	{
		SetNextStateFromNewArea();
	}

	/// <summary>
	/// 表示終了初期化へ移行
	/// </summary>
	private void SetNextStateFromNewArea()
	{
		NextStateFrom(State.NewArea);
	}

	private void SetLargeThumbnailInfo(ItemResultThumbnail.ThumbnailData thumbnailData)
	{
	}

	// 初期化
	private void StartNewItem()
	{
		// 新しい品目が無ければ次へ
		if (!communication.uiItems.Exists(item => item.newItem)) NextStateFrom(State.NewItem);
	}

	// 更新
	private void UpdateNewItem()
	{
	}

	// 終了
	private void EndNewItem()
	{
	}

	private void MessageControlNewItem(string message, object parameter)
	{
		// Any tap moves past NewItem. The stage waits for a tap only when StartNewItem found at
		// least one item marked new.
		NextStateFrom(State.NewItem);
	}

	// 初期化
	private void StartQuestClear()
	{
		Debug.Log("[result] quest clear");
		// The first stage that can show after ResourcesWait. Without result info it is skipped,
		// and QuestResult comes next.
		questClear.Control = CreatePanel<QuestClearControl>(questClear.Prefab);
	}

	// 更新
	private void UpdateQuestClear()
	{
	}

	// 終了
	private void EndQuestClear()
	{
	}

	// メッセージ制御
	private void MessageControlQuestClear(string message, object parameter)
	{
		NextStateFrom(State.QuestClear);
	}

	// 初期化
	private void StartQuestResult()
	{
		Communication.QuestResultUiParameter p = communication.uiParam;
		// The log totals both awards of each kind. Example: addExp1 100 and addExp2 20 log exp
		// 120.
		Debug.Log("[result] rank " + p.resultRank + " exp " + (p.addExp1 + p.addExp2) + " meseta " + (p.addMeseta1 + p.addMeseta2) + " (" + p.before_meseta + " -> " + p.after_meseta + ")");
		questResult.Control = CreatePanel<QuestResultUI>(questResult.Prefab);
	}

	// 更新
	private void UpdateQuestResult()
	{
	}

	// 終了
	private void EndQuestResult()
	{
	}

	// メッセージ制御
	private void MessageControlQuestResult(string message, object parameter)
	{
		FinishQuestResult();
	}

	private void FinishQuestResult()
	{
		// From QuestResult the next stage is LevelUp, or ItemResultStart when LevelUp is skipped.
		NextStateFrom(State.QuestResult);
	}

	// 初期化
	private void StartRelief()
	{
		// 救援の依頼が無ければ次へ
		if (communication.uiParam.isReliefRequest == 0) NextStateFrom(State.Relief);
	}

	// 更新
	private void UpdateRelief()
	{
	}

	// 終了
	private void EndRelief()
	{
	}

	// メッセージ制御
	private void MessageControlRelief(string message, object parameter)
	{
		// From Relief the next stage is Finish, which has no flag.
		NextStateFrom(State.Relief);
	}

	// 初期化
	private void StartResourcesWait()
	{
		// 読み込むアイコン・BGM・マップは無いので次へ
		NextStateFrom(State.ResourcesWait);
	}

	// 更新
	private void UpdateResourcesWait()
	{
	}

	// 終了
	private void EndResourcesWait()
	{
	}

	// メッセージ制御
	private void MessageControlResourcesWait(string message, object parameter)
	{
	}

	// 初期化
	private void StartResultDrop()
	{
		// Unlike ItemResultStart, this stage is not skipped for an empty item list. It logs the
		// count and waits for a tap.
		Debug.Log("[result] drops " + communication.uiItems.Count);
		resultDrop.Control = CreatePanel<ResultDropControl>(resultDrop.Prefab);
		if (resultDrop.Control != null) resultDrop.Control.SlideAnimation(0f, true);
	}

	// 更新
	private void UpdateResultDrop()
	{
	}

	// 終了
	private void EndResultDrop()
	{
	}

	// メッセージ制御
	private void MessageControlResultDrop(string message, object parameter)
	{
		// タップでスライドアウトして次へ
		if (resultDrop.Control != null) resultDrop.Control.Exit(() => NextStateFrom(State.ResultDrop));
		else NextStateFrom(State.ResultDrop);
	}

	// 初期化
	private void StartSocial()
	{
		// フレンド申請するサポートがいなければ次へ
		if (Global.SeqCon.SelectQuest == null || Global.SeqCon.SelectQuest.friendNo == 0) NextStateFrom(State.Social);
	}

	// 更新
	private void UpdateSocial()
	{
	}

	// 終了
	private void EndSocial()
	{
	}

	// メッセージ制御
	private void MessageControlSocial(string message, object parameter)
	{
		// From Social the next stage is Relief, which has no flag.
		NextStateFrom(State.Social);
	}

	#region QuestData

	/// <summary>
	/// Each stage's data block pairs an inspector prefab with the component taken from the instance
	/// built from it. Control stays null while Prefab is unset.
	/// </summary>
	[Serializable]
	private class AreaClearBonus
	{
		public GameObject Prefab;
		[HideInInspector]
		public AreaClearBonusControl Control;
	}

	[Serializable]
	private class AreaResultBonus
	{
		public GameObject Prefab;
		[HideInInspector]
		public AreaResultBonusControl Control;
	}

	/// <summary>
	/// Shared by the server request and the stages: the callback writes results into uiParam, and
	/// the stage handlers read uiParam and uiItems.
	/// </summary>
	[Serializable]
	public class Communication
	{
		/// <summary>
		/// Progress of the request: StartCommunication sets QuestResult, and the callback sets End
		/// on success or QuestResultRetryOver on failure.
		/// </summary>
		public enum CommSequence
		{
			None = 0,
			QuestResultStart,
			QuestResult,
			QuestResultRetryOver,
			CancelQuestOrderStart,
			CancelQuestOrder,
			CancelQuestOrderRetryOver,
			End,
		}

		public enum SymbolType
		{
			None = 0,
			Weapon,
			Unit,
			Meseta,
			Chip,
			AllPurposeStack,
			AllPurposeDisk,
			RappyCoin,
			Apparel,
			Chara,
			Exclusive,
			Max,
		}

		/// <summary>
		/// Read for its count by ItemResultStart and ResultDrop, and for the newItem flags by
		/// NewItem.
		/// </summary>
		public List<QuestResultUiItem> uiItems;
		public QuestResultUiParameter uiParam;

		/// <summary>
		/// 通信単位での一連のシーケンス管理用
		/// </summary>
		[HideInInspector]
		public CommSequence commSequence;
		/// <summary>
		/// Set by QuestResultCallback when the request fails.
		/// </summary>
		[HideInInspector]
		public bool isError;

		public class QuestResultUiItem
		{
			public Talreria.Common.O.Quest.ResultType resultType;
			public bool newItem;
			public SymbolType symbol;
			public int val;
			public int iconSymbol;
			public long itemNo;
			public uint itemIconId;
			public long masterNo;
			public int rarity;
		}

		[Serializable]
		public class QuestResultUiParameter
		{
			[HideInInspector]
			public Talreria.Common.O.Friend.FriendSummary[] reliefFriends
			{
				set
				{
				}
			}

			public void Initialize()
			{
			}

			/// <summary>
			/// The five flags read by NextStateFrom to skip their stages. The callback sets
			/// isPlayerLevelUp, and ExecuteSub sets the other four.
			/// </summary>
			public bool isQuestClear;
			public bool isPlayerLevelUp;		// プレイヤーレベルアップ
			public bool isNewAreaOpen;			// 新エリア
			public bool isAreaResultBonus;		// エリアリザルトボーナス
			public bool isAreaClearBonus;		// クリアボーナス

			// クエストクリア
			public int rappyCoins;					// 累計のラピーコイン
			public string characterName;			// キャラクター名
			public Definition.ArksClass arksClass;	// 所属アークス
			public int companion;					// 仲間キャラクターのID
			public bool isGuest;					// ゲストキャラか

			public int funValue;					// ファン値
			public int medalNum;					// 獲得メダル数
			public int medalRecord;					// 獲得メダル数（サバイバルの記録用）
			public Definition.Quest.Rank resultRank;// クエストリザルトランク
			public int addExp1;						// 獲得経験値1
			public int addExp2;						// 獲得経験値2
			public int addMeseta1;					// 獲得メセタ1
			public int addMeseta2;					// 獲得メセタ2

			//ラピーコイン
			public int before_areaMedalTotal;

			public int after_areaMedalTotal;
			public int areaMedalMax;
			public Talreria.Common.O.Quest.MedalBonusReceipt receiptMedalBonus;
			public bool nextAreaOpened;

			// UI用　プレイヤーレベル
			public int before_level;

			public int before_exp;
			public int before_requiredexp;
			public int before_startexp;
			/// <summary>
			/// Derived in ExecuteSub as after_meseta minus both meseta awards.
			/// </summary>
			public int before_meseta;

			public int after_level;
			public int after_exp;
			public int after_requiredexp;
			public int after_startexp;
			/// <summary>
			/// Taken from the response's meseta in QuestResultCallback.
			/// </summary>
			public int after_meseta;

			// プレイヤーステータス
			public Parameter.Player.Status before_status;

			public Parameter.Player.Point before_maxpoint;

			public Parameter.Player.Status after_status;

			public Parameter.Player.Point after_maxpoint;

			// チップ最大装着容量
			public int before_dp;

			public int after_dp;
			public int before_maxChipCost;
			public int after_maxChipCost;
			public bool isLevelCap;
			public bool systemMail;
			// フレンド申請
			public FriendRequestType friendRequestType;

			// Raid情報
			public int raidGainPoint;
			public int raidTotalPoint;
			public int raidLimitTime;		// SC22
			public float raidRatio;			// SC23
			public int raidRank;
			/// <summary>
			/// Read as a number: StartRelief moves straight on when it is 0, and the stage waits
			/// for a tap otherwise.
			/// </summary>
			public int isReliefRequest;
		}
	}

	[Serializable]
	private class ItemResultStart
	{
		public GameObject Prefab;
		public GameObject detailWindowPrefab;
		public GameObject detailWindowPrefab2;
		[HideInInspector]
		public ItemResultStartControl Control;
	}

	[Serializable]
	private class LevelUp
	{
		public GameObject Prefab;
		[HideInInspector]
		public LevelUpUI Control;
		[HideInInspector]
		public GlobalTutorial.PlayerList tutorialPlayer;
	}

	[Serializable]
	private class NewArea
	{
		public GameObject Prefab;
		[HideInInspector]
		public NewAreaAnnounce Control;
	}

	[Serializable]
	private class NewItem
	{
		public GameObject Prefab;
		[HideInInspector]
		public ItemResultNewItemControl Control;

		//-----------------------------
		/// <summary>
		/// ダウンロードしたピースに、アイコン用を適用する
		/// </summary>
		[HideInInspector]
		public Material material;

		/// <summary>
		/// アイコン用マテリアルが取得出来なかった場合のエラー
		/// </summary>
		[HideInInspector]
		public bool materialError;

		[HideInInspector]
		public long itemNO;

		[HideInInspector]
		public Communication.SymbolType symbolType;

		[HideInInspector]
		public int rarity;
	}

	[Serializable]
	private class QuestClear
	{
		public GameObject Prefab;
		[HideInInspector]
		public QuestClearControl Control;
	}

	[Serializable]
	private class QuestResult
	{
		public GameObject Prefab;
		public GameObject PrefabRaid;
		[HideInInspector]
		public QuestResultUI Control;
	}

	[Serializable]
	private class Relief
	{
		public GameObject Prefab;
		[HideInInspector]
		public ReliefControl Control;
		[HideInInspector]
		public LineText lineText;

		public enum Sequence
		{
			WindowInit = 0,
			LineTextOpen,
			LineTextOpenWait,
			LineTextWait,
			LineTextClose,
			LineTextCloseWait,
			WindowOpen,
			Main,
			End,
		}

		[HideInInspector]
		public bool disableInput;
		[HideInInspector]
		public Typedefine.timerSmooth timerSequence;
		[HideInInspector]
		public Sequence sequence;
	}

	[Serializable]
	public class ResourcesWait
	{
		public enum SequenceID
		{
			MapCreate = 0,
			MapCreateWait,
			BGMCreate,
			BGMCreateWait,
			EnemyIconCreate,
			EnemyIconCreateWait,
			ItemIconCreate,
			ItemIconCreateWait,
			LoadComplete,
			End,
		}

		[HideInInspector]
		public SequenceID sequence;
		[HideInInspector]
		public ResourceWareHouse.OrderTicket bgmTicket;
		[HideInInspector]
		public Texture2D[] tex2dSymbolList;
		[HideInInspector]
		public Texture2D[] tex2dThumbnailList;
		[HideInInspector]
		public Texture2D[] tex2dLargeList;
		[HideInInspector]
		public bool loadCompleteAll;
		[HideInInspector]
		public bool forceTimeOut;

	}

	[Serializable]
	private class ResultDrop
	{
		public GameObject Prefab;
		[HideInInspector]
		public ResultDropControl Control;
	}

	[Serializable]
	private class Social
	{
		public GameObject Prefab;
		public GameObject detailWindowPrefab;
		[HideInInspector]
		public SocialControl Control;

		[HideInInspector]
		public Sequence sequence;
		[HideInInspector]
		public Sequence nextSequence;

		public enum Sequence
		{
			FriendIn = 0,		// フレンド登録シーケンス
			FriendInWait,
			FriendSendGoodJobOpen,
			FriendSendGoodJobWait,
			FriendSendGoodJobClose,
			FriendOut,
			FriendOutWait,

			Tutorial,			// チュートリアル

			GuestFriendRequestSkipOpen,		// ゲストユーザーのフレンド申請してないフラグを保存済みの時
			GuestFriendRequestSkipWait,
			GuestFriendRequestSkipClose,

			GuestFriendRequestSelectOpen,	// 申請してるの加味して前回と違う演出をする
			GuestFriendRequestSelectWait,
			GuestFriendRequestSelectClose,

			GuestFriendRequestOpen,			// フレンド申請を促す演出
			GuestFriendRequestWait,
			GuestFriendRequestClose,

			End,
			None = -1,
		}

		[HideInInspector]
		public LineText lineText;

		[HideInInspector]
		public Typedefine.timerSmooth timerSequence;

		[HideInInspector]
		public bool isStart;
		[HideInInspector]
		public bool isFriendRequest;
		[HideInInspector]
		public bool isCurrentFrameButtonPushed;
		[HideInInspector]
		public bool isDisableDetailButton;
		[HideInInspector]
		public GlobalTutorial.PlayerList tutorialPlayer;

		public void NextSequence(Sequence _next)
		{
		}

		public void UpdateSequence()
		{
		}
	}

	#endregion QuestData
}
