/*
 * Runs the field part of a quest as a state machine driven by the scene's update calls. CallAwake
 * fills four delegate tables indexed by State, CallStart requests Communication, and each
 * CallUpdate ends the old state, starts the requested one and then runs its update. In the shown
 * handlers, Communication orders the quest from the server, or skips the order when field rows are
 * already present. Resource sets up the map manager and speaker, QuestStart passes straight to
 * Grid, and Grid walks the rows to the next one with enemies. Battle and GridEnd hand off to the
 * battle and quest result scenes, and a failed order shows an error code and returns to the lobby.
 */
using UnityEngine;
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using OpenWindow;
using Opener;
using AnimationOrTween;
using Network;
using Commlib;
using Party;
using Typedefine;
using Quest;
using Parameter;
using static UI.Grid;
using Net;
using Talreria.Common.O;
using Gsc.Master;
using Gsc.App.GameMain;
using Server = Gsc.App.Server;
using NetServer = Gsc.Network.Server;

/// <summary>
/// Overrides the CallAwake, CallStart, CallUpdate and CallMessage hooks of MenuBaseScene to drive
/// the state tables declared below.
/// </summary>
public class FieldScene : MenuBaseScene
{

    private const float RESOURCE_DL_PROGRESS_COMPLATE_AVERAGE_TIME = 10.25f; // リソースDLの標準時間(最時間 - 最短時間)
    /// <summary>
    /// Caps the error dialog at five lines; it is passed as MaxLineCount when a quest order fails.
    /// </summary>
    private const int ErrorDialogMessageMaxLineCount = 5;
    /// <summary>
    /// Prefix of the error dialog text, with the numeric result ID appended after it. For a result
    /// whose underlying value is 12, the dialog reads this prefix followed by 12.
    /// </summary>
    private const string ERROR_CODE_FORMAT = "エラーコード：";

    public enum TutorialQuest_UseChip_BranchID
    {

        AfterChipBattle = 0,    // チップ獲得後、バトル前
        Pod,                    // バトル勝利、Pod到着時
        None
    }
    /// <summary>
    /// Static, so one value is shared by every FieldScene instance rather than held per scene; it
    /// starts at AfterChipBattle.
    /// </summary>
    public static TutorialQuest_UseChip_BranchID tutorialQuestUseChipBranchID = TutorialQuest_UseChip_BranchID.AfterChipBattle;

    /// <summary>
    /// Each value below Max indexes the four handler tables. None (-1) means no state and is
    /// checked before any table lookup, since -1 is not a valid index.
    /// </summary>
    enum State
    {
        Communication = 0,
        Resource,
        QuestStart,
        Grid,
        GridEnd,
        Battle,
        Container,
        HPRecovery,
        Social,
        BossEncount,
        RaidQuestFail,
        /// <summary>
        /// Max sizes the handler tables in CallAwake, so any new state has to be declared before
        /// it.
        /// </summary>
        Max,
        None = -1
    }

    public enum ResourceDLPrgoressSequence
    {
        None = -1,
        Start = 0,
        MapCareate,
        EnemyCreate,
        BGMLoad,
        PlaerCreate,
        Max = 4
    }

    // 各画面の参照用情報
    [SerializeField] GameObject UI;
    [SerializeField] GridControl gridControl;
    [SerializeField] GameObject windowRouteSelect = null;
    [SerializeField] GameObject windowMenu = null;
    [SerializeField] GameObject windowOption = null;
    [SerializeField] GameObject stopButton;
    [SerializeField] GameObject playButton;
    [SerializeField] GameObject FieldCamera;
    /// <summary>
    /// The speaker and the map manager may be left empty in the scene; StartResource then creates
    /// them.
    /// </summary>
    [SerializeField] FieldAudioSpeaker audioSpeaker;
    [SerializeField] MapManager mapManager;
    [SerializeField] GameObject screenMask;

    /// <summary>
    /// state is the running state and next is the requested one. They differ only between a
    /// NextState call and the following CallUpdate, which performs the switch.
    /// </summary>
    FieldScene.State state;
    FieldScene.State next;

    /// <summary>
    /// Handler tables indexed by (int)State and filled once in CallAwake. A null entry is skipped,
    /// so a state may leave out any of its phases.
    /// </summary>
    Action[] StartState;
    Action[] UpdateState;
    Action[] EndState;
    Action<string, object>[] MessageControlState;

    ResourceDLPrgoressSequence CurrentDLProgressSequnce;  // 現在のDL進捗段階 
    uint[] DLResourceProcessWeightTable;    // 微細な処理の重みテーブル -- Marshmallow時のメモリDLの為に遅めに設定

    float[] DLResourceProgressRateTable;    // 主となるDL進捗段階のゲインテーブル　加重平均時に使用
    uint RESOURCE_DL_PROGRESS_WAIT_TOTAL = 0;    // リソースDLに必要な総WAIT回数
    float ProgressUpdateTimer = 0.0f;

    [Serializable]
    class Battle
    {
    }

    [SerializeField] Battle battle;

    [Serializable]
    class BossEncount
    {
        public GameObject prefab;

        /// <summary>
        /// Fields marked HideInInspector are runtime working values. They are hidden in the
        /// Inspector but still belong to the serialized block.
        /// </summary>
        [HideInInspector] public BossEncountControl control;
        [HideInInspector] public float timer;
        [HideInInspector] public bool bEnd;
    }

    [SerializeField] BossEncount bossEncount;

    [Serializable]
    class Communication
    {
        /// <summary>
        /// UpdateCommunication reads this every frame, while the server and dialog callbacks write
        /// it. The request and dialog steps therefore advance only when a callback fires.
        /// </summary>
        [HideInInspector] public CommSequence commSequence;
        [HideInInspector] public bool illegalCommunication;
        public enum CommSequence
        {
            None,
            ShowQuestTipsDialogStart,
            ShowQuestTipsDialogWait,
            ShowQuestTipsDialogEnd,
            RequireSupportUserInfoStart,
            RequireSupportUserInfoWait,
            RequireSupportUserInfoEnd,
            GetFriendArksCardInfoStart,
            GetFriendArksCardInfoWait,
            GetFriendArksCardInfoEnd,
            ReceiveQuestOrderStart,
            ReceiveQuestOrder,
            ReceiveQuestOrderFail,
            OpenCommErrorDialog,
            CommErrorDialogCloseWait,
            RaidQuestStatusFailWait,
            RaidQuestStatusFail,
            End
        }
    }
    /// <summary>
    /// Created in CallAwake when the scene supplies none, because the Communication handlers read
    /// it without a null check.
    /// </summary>
    [SerializeField] Communication communication;

    bool                            m_bIsHideWindowCommNow = false;          // 通信中ウインドウ表示ON/OFFフラグ
    /// <summary>
    /// Holds the result of the last failed quest order. It is written in the order callback before
    /// the sequence moves to ReceiveQuestOrderFail, so the dialog shows that failure's code.
    /// </summary>
    CommManager.ResultID            LastCommErrorID = CommManager.ResultID.INVALID;

    [Serializable]
    class Container
    {
        public GameObject[] boxPrefab;
        public GameObject dropItemPrefab;
        public GameObject smokePrefab;
        public GameObject camera;
        public GameObject collision;

        [HideInInspector] public timerSmooth timerSequence;
        [HideInInspector] public bool bFromContainer;
        [HideInInspector] public bool bLoaded;
        [HideInInspector] public bool bLoadSuccess;
        [HideInInspector] public ResourceWareHouse.OrderTicket ticket;
        [HideInInspector] public Kind kind;
        [HideInInspector] public Texture2D dropItemTex;
        [HideInInspector] public ItemType itemType;
        [HideInInspector] public long masterNO;
        [HideInInspector] public int mesetaNum;
        [HideInInspector] public bool isRareDrop;
        [HideInInspector] public GameObject boxObj;
        [HideInInspector] public GameObject dropItemObj;
        [HideInInspector] public GameObject smokeObj;
        [HideInInspector] public GameObject rareDropTextObj;
        [HideInInspector] public LineText lineText;
        [HideInInspector] public bool messageOpened;

        /// <summary>
        /// Max equals the number of real values, five item types here and four colours in Kind
        /// below.
        /// </summary>
        public enum ItemType
        {
            Weapon = 0,
            Unit,
            Meseta,
            Chip,
            Grinder,
            Max
        }
        public enum Kind
        {
            Red = 0,
            Yellow,
            Blue,
            Green,
            Max
        }

    }
    [SerializeField] Container container;

    [Serializable]
    class Grid
    {
        public UIMeter[] uiMeter;
        public FieldPlayerUI fieldPlayerUI;
        public GameObject fieldParameterCurrent;
        public GameObject fieldParameterPlusPrefab;

        [HideInInspector] public bool bGridBuild;
        [HideInInspector] public int insertLineNum;
        [HideInInspector] public bool bParameterPlusEffect;
        [HideInInspector] public GameObject fieldParameterPlusObj;
        [HideInInspector] public GlobalTutorial.PlayerList tutorialPlayer;
        [HideInInspector] public FieldRaidUI fieldRaidUI;

        /// <summary>
        /// Taken by InitFieldMeter and UpdateFieldMeter to choose between the HP meter (0) and the
        /// CP meter (1).
        /// </summary>
        public enum MeterID
        {
            HP = 0,
            CP,
            Max,
        }
    }
    [SerializeField] Grid grid;

    bool m_bIsOpenOptionWindow;
    bool IsTutorialTapped = false;

    enum PSERatioAssginID
    {
        PSE_ATTACK_UP = 0,
        PSE_DEFENSE_UP,
        PSE_CP_REGENERATION_UP,
        PSE_FRIEND_ATTACK_UP,

        Max
    }

    // Field/Path/配下のデータ名セット
    static string[] fieldPathName = new string[]
	{
		 "01_StraightLine"
		,"02_CornerType_Left"
		,"02_CornerType_Right"
		,"03_TJunctionType_Top"
		,"03_TJunctionType_Left"
		,"03_TJunctionType_Right"
		,"04_CrossRoadType"
	};

    [Serializable]
    class HPRecovery
    {
        public GameObject HPRecoveryScreen;
        public GameObject HPRecoveryBackRect;
        public GameObject HPRecoveryCamera;
        public GameObject HPRecoveryPrefab;
        public GameObject[] HideUI;

        [HideInInspector] public LineText lineText;
        [HideInInspector] public GameObject HPRecoveryObject;
        [HideInInspector] public bool bFromHPRecovery;
        [HideInInspector] public State state;
        [HideInInspector] public timerSmooth timerSequence;
        [HideInInspector] public bool messageOpened = false;
        [HideInInspector] public bool updateStarted = false;
        [HideInInspector] public bool resultLineTextStarted = false;
        [HideInInspector] public float startHP;
        [HideInInspector] public float maxHP;
        [HideInInspector] public double startTime;
        [HideInInspector] public double meterTime;

        public enum State
        {
            Start,
            CreateRecoveryPot,
            FadeIn,
            MonomateEffect,
            UpdateHP,
            LineTextIn,
            CollisionEnable,
            LineTextClose,
            FadeOut,
            Wait
        };
    }

    [SerializeField] HPRecovery hpRecovery;

    [Serializable]
    class QuestStart {
        public Sprite TelopScreen;
        public GameObject Prefab;
        [HideInInspector] public QuestStartControl Control;
    }
    [SerializeField] QuestStart questStart;

    [Serializable]
    class RaidQuestFail
    {
        [HideInInspector] public CommSequence commSequence;
        public enum CommSequence
        {
            None,
            CancelQuestOrderStart,
            CancelQuestOrder,
            End
        }
    }
    [SerializeField] RaidQuestFail raidQuestFail;

    enum SocialRequestType
    {
        Default = 0,
        MyFriendOver,
        GuestFriendOver,

        Max
    };
    SocialRequestType               socialRequestType = SocialRequestType.Default;
    Parameter.Quest.RequestFriend   requestFriend = null;

    [Serializable]
    class Resource
    {
        [HideInInspector] public Sequence sequence;
        /// <summary>
        /// The step to resume after a retry; None is -1, below every real step.
        /// </summary>
        [HideInInspector] public SequenceID retryTarget;

        public enum SequenceID
        {
            Start = 0,
            MapCreate,
            MapCreateWait,
            MapRetry,
            EnemyCreate,
            EnemyRetry,
            BGMCreate,
            BGMCreateWait,
            BGMRetry,
            PlayerCreate,
            PlayerCreateWait,
            PlayerRetry,
            ImpossibleRestoration,
            RetryWait,
            End,
            EndWait,
            CloseSelafy,
            CloseSelafyWait,
            OpenFailedDialog,
            OpenFailedDialogWait,

            None = -1
        }
    }
    [SerializeField] Resource resource;

    // フィールドソーシャル情報リスト
    [Serializable]
    class Social
    {
        public GameObject SocialScreen;
        public GameObject SocialBackRect;
        public GameObject SocialCamera;
        public GameObject SocialPrefab;

        public GameObject   detailWindowPrefab;
        public Transform    detailWindowParent;
        public GameObject   uiBackSocialButton;

        [HideInInspector] public FieldSocialControl Control;
        [HideInInspector] public WindowResult detailWindow = null;
        [HideInInspector] public LineText lineText;
        [HideInInspector] public bool bFromSocial;
        [HideInInspector] public State state;
        [HideInInspector] public GameObject socialObject;
        [HideInInspector] public timerSmooth timerSequence;
        [HideInInspector] public bool bSequenceEnd;
        [HideInInspector] public ResourceWareHouse.OrderTicket ticket;
        [HideInInspector] public Texture2D tex2d;
        [HideInInspector] public bool bLoadFailed;

        public enum State
        {
            Start,
            FadeIn,
            LineTextIn,
            RequestLineTextIn,
            RequestLineTextShowing,
            LineTextDestroy,
            End,
            Wait
        }
    }
    [SerializeField] Social social;

    private bool m_bIsEnableOpenChipDetailWindow = false;       // チップ詳細ウインドウを表示可能かフラグ

    // デバッグ用
    long debugDropIconMasterNO = 0;
    uint debugDropIconIndex = 0;
    bool debugDropIconRare = false;
    string debugDropIconName;
    int debugDropIconRarity;

    // ApplicationBase.

    protected override void CallAwake()
    {
        // Unity builds the serialized blocks; here they are built when the scene has none.
        if (communication == null) communication = new Communication();

        // The tables must exist before SetStateMethod writes into them and before the first
        // CallUpdate indexes them.
        StartState = new Action[(int)State.Max];
        UpdateState = new Action[(int)State.Max];
        EndState = new Action[(int)State.Max];
        MessageControlState = new Action<string, object>[(int)State.Max];
        // Each call binds one state's start, update, end and message handlers at its enum index. A
        // state left unbound keeps null entries and does nothing.
        SetStateMethod((int)State.Communication, StartCommunication, UpdateCommunication, EndCommunication, MessageControlCommunication);
        SetStateMethod((int)State.Resource, StartResource, UpdateResource, EndResource, MessageControlResource);
        SetStateMethod((int)State.QuestStart, StartQuestStart, UpdateQuestStart, EndQuestStart, MessageControlQuestStart);
        SetStateMethod((int)State.Grid, StartGrid, UpdateGrid, EndGrid, MessageControlGrid);
        SetStateMethod((int)State.GridEnd, StartGridEnd, UpdateGridEnd, EndGridEnd, MessageControlGridEnd);
        SetStateMethod((int)State.Battle, StartBattle, UpdateBattle, EndBattle, MessageControlBattle);
        SetStateMethod((int)State.Container, StartContainer, UpdateContainer, EndContainer, MessageControlContainer);
        SetStateMethod((int)State.HPRecovery, StartHPRecovery, UpdateHPRecovery, EndHPRecovery, MessageControlHPRecovery);
        SetStateMethod((int)State.Social, StartSocial, UpdateSocial, EndSocial, MessageControlSocial);
        SetStateMethod((int)State.BossEncount, StartBossEncount, UpdateBossEncount, EndBossEncount, MessageControlBossEncount);
        SetStateMethod((int)State.RaidQuestFail, StartRaidQuestFail, UpdateRaidQuestFail, EndRaidQuestFail, MessageControlRaidQuestFail);
        // Both start as None, so no handler runs until CallStart requests Communication.
        state = State.None;
        next = State.None;
    }

    protected override void CallStart()
    {
        // Only records the request; Communication's start and first update run on the next
        // CallUpdate.
        NextState(State.Communication);
    }

    protected override void CallUpdate()
    {
        // A requested state ends the current one and starts the next before its update runs.
        if (next != state)
        {
            // The outgoing state's end handler runs before state changes, so it still sees its own
            // state. On the first switch state is None and there is nothing to end.
            if (state != State.None && EndState[(int)state] != null) EndState[(int)state]();
            state = next;
            if (state != State.None && StartState[(int)state] != null) StartState[(int)state]();
        }
        // The new state starts and updates in the same call. A NextState made inside either
        // handler takes effect on the next CallUpdate, so every state entered gets at least one
        // update.
        if (state != State.None && UpdateState[(int)state] != null) UpdateState[(int)state]();
    }

    void LateUpdate()
    {

    }
    protected override void CallMessage(string message, object parameter)
    {
        // Messages reach only the running state's handler. While a requested switch is still
        // pending they go to the old state, and before the first switch they are dropped.
        if (state != State.None && MessageControlState[(int)state] != null) MessageControlState[(int)state](message, parameter);
    }

    void OnDestroy()
    {
    }

    // ステート遷移.

    private void NextState(FieldScene.State _next)
    {
        // Calling this twice before the next CallUpdate keeps only the later request. Asking for
        // the running state cancels a pending switch, because next then equals state.
        next = _next;
    }

    private void SetStateMethod(int idx, Action _start, Action _update, Action _end, Action<string, object> _messageControl)
    {
        // idx must be below State.Max, the size of all four tables.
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

    private void EnableMoveEffect(bool bEnable)
    {
    }

    private void GotoBattleScene()
    {
        GotoNextScene("BattleScene", false);
    }

    private void GotoTitleScene()
    {
        GotoNextScene("TitleScene", false);
    }

    private void GotoQuestResultScene()
    {
        GotoNextScene("QuestResultScene", false);
    }

    private void GotoLobbyScene()
    {
        // Unlike the battle, title and result calls, the lobby call also passes
        // SceneRequest.Lobby.FromQuestCounter.
        GotoNextScene("LobbyScene", SceneRequest.Lobby.FromQuestCounter, false);
    }

    // 共通処理.

    // データのリセット
    void ResetData()
    {
    }


    private void SettingFieldTutorialPlayer(GlobalTutorial.Player[] _player)
    {
    }

    // フィールド上でFieldPlayerUIの表示内容を更新させる.
    private void UpdateFieldTutorialPlayer()
    {
    }

    private void SettingFieldRaidAnnouncer()
    {
    }

    //Tips、進捗バーの初期表示位置の設定
    private void InitQuestTipsProgressGauge()
    {
    }

    // タイトル、進捗バーを左から表示させ真ん中で止める
    private void UpdateQuestTipsProgressPos()
    {
    }

    // タイトルバー、進捗バーを真ん中から表示、右に向かって消す。
    private void FinishQuestTipsProgressPos()
    {
    }

    //進捗バーの更新
    private void UpdateQuestTipsProgressGauce()
    {
    }

    // Battle
    private void StartBattle()
    {
        // Leaves the field as soon as Battle starts; UpdateBattle has an empty body, so nothing
        // else runs in this state.
        GotoBattleScene();
    }

    private void UpdateBattle()
    {
    }

    private void EndBattle()
    {
    }

    /// <summary>
    /// All eleven message handlers bound in CallAwake have empty bodies, so every message passed to
    /// CallMessage is dropped whatever the state.
    /// </summary>
    private void MessageControlBattle(string message, object parameter)
    {
    }

    private void StartBossEncount()
    {
    }

    private void UpdateBossEncount()
    {
    }

    private void EndBossEncount()
    {
    }

    private void OnDestroyBossEncount()
    {
    }

    private void MessageControlBossEncount(string message, object parameter)
    {
    }

    // Communication
    private void StartCommunication()
    {
        // クエストの受注から (Tips・サポートの通信はサポートがあるときのもの)、バトルから戻ったときは受注済み
        communication.commSequence = Global.SeqCon.SelectQuest.information.GridList == null ? Communication.CommSequence.ReceiveQuestOrderStart : Communication.CommSequence.End;
    }

    // 通信ステートの開幕でRaidStatusのEnum通信を行う.
    private void UpdateCommunication()
    {
        // The checks are sequential ifs, not else-ifs, so a step changed by an earlier check in
        // the same call is handled by a later check in that call.
        if (communication.commSequence == Communication.CommSequence.ReceiveQuestOrderStart)
        {
            SelectQuestData selectQuest = Global.SeqCon.SelectQuest;
            // A positive friendNo is sent as the support user; 0 or less sends null, which orders
            // without support. For example, friendNo 7 sends 7 and friendNo 0 sends null.
            ReceiveOrderQuest(selectQuest.charaNo, selectQuest.information.Summary.QuestNO, selectQuest.friendNo > 0 ? (uint?)selectQuest.friendNo : null);
        }
        // 受注の失敗はエラーコードのダイアログ、閉じたらクエストを選び直す
        if (communication.commSequence == Communication.CommSequence.ReceiveQuestOrderFail)
        {
            // Moving off ReceiveQuestOrderFail before opening means the dialog opens once. The
            // sequence then stays at OpenCommErrorDialog, which no check handles, until OK is
            // pressed.
            communication.commSequence = Communication.CommSequence.OpenCommErrorDialog;
            DialogManager.Instance.Open(new DialogManager.FlexHeight { Message = ERROR_CODE_FORMAT + (int)LastCommErrorID, MaxLineCount = ErrorDialogMessageMaxLineCount, ButtonID = DialogManager.ButtonID.OK, OnOkCallback = () =>
            {
                DialogManager.Instance.Close();
                // The next update finds CommErrorDialogCloseWait and goes to the lobby.
                communication.commSequence = Communication.CommSequence.CommErrorDialogCloseWait;
            } });
        }
        if (communication.commSequence == Communication.CommSequence.CommErrorDialogCloseWait)
        {
            // Reset to None so that no check fires again while the lobby loads.
            communication.commSequence = Communication.CommSequence.None;
            GotoLobbyScene();
        }
        // The accepted order hands over to the resource loading.
        if (communication.commSequence == Communication.CommSequence.End)
        {
            // This runs on every update while the sequence is at End. Repeats are harmless,
            // because the switch to Resource happens at the next CallUpdate.
            NextState(State.Resource);
        }
    }

    // 通信エラーダイアログ処理
    // 表示するダイアログの設定とダイアログの処理のセット
    // 終了時にクエストを選び直すか
    private void EndCommunication()
    {
    }

    private void MessageControlCommunication(string message, object parameter)
    {
    }

    //サポート中のユーザー情報を得る
    private void GetSupportUserInfo( int friendNo , bool isGuest , int arksClass , Action _callback )
    {
    }

    // サポートユーザーの情報(援招力を除く) - Parameterをセット
	public void SetupParameterFriendGuest( Talreria.Common.O.Response.SupportUser supportUser , int friendNo , bool isGuest , int arksClass )
	{
	}

    private IEnumerator CoGetFriendArksCardInfo(int friendNo, Action _callback)
    {
        yield break;
    }

    // GetFriendArksCardInfoのレスポンス結果 - Parameterをセット
	// サポートユーザーの情報(援招力を除く) - Parameterをセット
	// Burstリミット - Parameterをセット
	// クエストBGM取得 - QuestScene側で対応
	public void SetupParameterFriendArksCardInfo( Talreria.Common.O.Response.GetUserProfileResponse _response )
	{
	}

    //ArksQuestの注文受付
    private void ReceiveOrderQuest(uint charaNO, uint questNO, uint? supportUserNo)
    {
        // Set before the request so that later updates, which act only on ReceiveQuestOrderStart,
        // do not send a second order while the reply is pending.
        communication.commSequence = Communication.CommSequence.ReceiveQuestOrder;
        CommHandler.Instance.ReceiveQuestOrder(charaNO, questNO, supportUserNo, (result, response) =>
        {
            if (result.resultID == CommManager.ResultID.SUCCESS)
            {
                // A reply without a received quest passes null rows. The stored rows are the
                // GridList that UpdateGrid walks and that StartCommunication checks on re-entry.
                Global.SeqCon.SelectQuest.SetFieldRows(response.receivedQuest == null ? null : response.receivedQuest.fieldRows);
                Debug.Log("[field] quest " + questNO + " ordered: " + Global.SeqCon.SelectQuest.information.GridList.Count + " grid rows");
                communication.commSequence = Communication.CommSequence.End;
            }
            else
            {
                LastCommErrorID = result.resultID;
                // UpdateCommunication finds this on its next check and opens the error dialog.
                communication.commSequence = Communication.CommSequence.ReceiveQuestOrderFail;
            }
        });
    }

    // 緊急クエストの注文を受ける
    private void ReceiveOrderUrgentQuest(uint charaNO, uint questNO, uint? supportUserNo, int encountCharaNo, DateTime encountDateTime)
    {
    }

    // Container

    private void StartContainer()
    {
    }

    private void UpdateContainer()
    {
    }

    private void EndContainer()
    {
    }

    private void OnDestroyContainer()
    {
    }

    private void MessageControlContainer(string message, object parameter)
    {
    }

    //ドロップアイテムの読み込み
    private void LoadDropItem()
    {
    }

    // Grid

    private void StartGrid()
    {
    }
    // Gridによる前進
    private void UpdateGrid()
    {
        // 敵のいる行まで進んでバトル、行が尽きたらグリッド終了
        SelectQuestData selectQuest = Global.SeqCon.SelectQuest;
        // Skips rows whose EnemyNum1 is 0 and stops at the first row with enemies or at the end.
        // With EnemyNum1 values 0, 0, 2 and gridIndex 0, the loop stops at 2 and Battle follows.
        // With 0, 0 it stops at 2, which equals Count, so GridEnd follows; an empty list goes
        // straight to GridEnd.
        while (selectQuest.gridIndex < selectQuest.information.GridList.Count && selectQuest.information.GridList[selectQuest.gridIndex].EnemyNum1 == 0)
        {
            selectQuest.gridIndex++;
        }
        // gridIndex is left on the enemy row, not past it. It lives in Global.SeqCon.SelectQuest
        // rather than in this scene, and UpdateResource reads it to tell a first entry (0) from a
        // later one.
        NextState(selectQuest.gridIndex < selectQuest.information.GridList.Count ? State.Battle : State.GridEnd);
    }

    private void EndGrid()
    {
    }

    private void OnDestroyGrid()
    {
    }

    private void MessageControlGrid(string message, object parameter)
    {
    }


    // 確認用として実際には出さず下段のでDispOff
    private void UpdateDispUnderParameter()
    {
    }

    //PSスキルの累積比率をセットする。
    private void InitPseRatio()
    {
    }

    private void SetPSENum() {
    }

    //Gridを進めた時に算出されるどの比率をセットする。
    private void SetMesetaAndExp()
    {
    }

    private void CheckPSEBurst()
    {
    }

    // グリッドの移動後のグリッドの種類ハンドリング - バトル, 宝箱, 回復, ソーシャル
    private void GridEvent(GridLine.Dir _dir)
    {
    }

    //グリッドの種類ごとに目標値を作成する
    private void BuildGridLine()
    {
    }

    private void InitFieldMeter(FieldScene.Grid.MeterID _id)
    {
    }

    private void UpdateFieldMeter(FieldScene.Grid.MeterID _id)
    {
    }

    private void SetContent(FieldPlayerUI.ParamID _id, int[] _value, int _digitLimit)
    {
    }

    // パラメーターの増減エフェクトの加算値をリセット
    private void ResetFieldPlayerParameterPlusEffectValue()
    {
    }
    // フィールドに設置するパスの情報初期化.
    // グリッド選択後に呼び出す.
    private void PrepareFieldPath()
    {
    }


    // フィールドに設置するパスの有効化.
    // グリッド演出終了側から呼び出す.
    private void StartFieldPath()
    {
    }


    // GridEnd
    private void StartGridEnd()
    {
        // Every row has been passed by this point, so the quest result scene is loaded as soon as
        // GridEnd starts.
        GotoQuestResultScene();
    }

    private void UpdateGridEnd()
    {
    }

    private void EndGridEnd()
    {
    }

    private void MessageControlGridEnd(string message, object parameter)
    {
    }

    // HPRecovery
    private void StartHPRecovery()
    {
    }

    private void UpdateHPRecovery()
    {
    }

    private void EndHPRecovery()
    {
    }

    private void OnDestroyHPRecovery()
    {
    }

    private void MessageControlHPRecovery(string message, object parameter)
    {
    }

    // QuestStart
    private void StartQuestStart()
    {
    }

    private void UpdateQuestStart()
    {
        // QuestStart lasts a single update: it starts and updates in the same call, and Grid
        // starts on the next one.
        NextState(State.Grid);
    }

    private void EndQuestStart()
    {
    }

    private void OnDestroyQuestStart()
    {
    }

    private void MessageControlQuestStart(string message, object parameter)
    {
    }

    private void StartRaidQuestFail()
    {
    }

    private void UpdateRaidQuestFail()
    {
    }

    private void EndRaidQuestFail()
    {
    }

    private void MessageControlRaidQuestFail(string message, object parameter)
    {
    }

    // Resource

    //リソースの読み込み開始
    //エラーが検出されたらリトライしてくれる。
    void StartResource()
    {
        // フィールドマップと、フィールドのサウンドを鳴らすスピーカー
        if (mapManager == null) mapManager = new GameObject("MapManager").AddComponent<MapManager>();
        // Parented to the scene, whether it came from the scene or was created above, so it is
        // destroyed along with the scene object.
        mapManager.transform.parent = transform;
        // Builds the default map with the scene's GameObject as its argument; this runs every time
        // Resource starts, including after a return from battle.
        mapManager.CreateFieldMap(MapManager.DefaultMapID, gameObject);
        if (audioSpeaker == null) audioSpeaker = new GameObject("FieldAudioSpeaker").AddComponent<FieldAudioSpeaker>();
        audioSpeaker.transform.parent = transform;
    }

    //ResourceStartの更新処理
    //リソースの読み込みを行う
    //リソースダウンロードに失敗するとリトライしてくれる。
    private void UpdateResource()
    {
        // マップ (CreateFieldMap は空)・敵・BGM・プレイヤーに読み込むものは無いので、クエスト開始へ (バトルから戻ったときはグリッドへ)
        NextState(Global.SeqCon.SelectQuest.gridIndex == 0 ? State.QuestStart : State.Grid);
    }

    void OpenDialog(Action _callback)
    {
    }

    void SequenceRetry()
    {
    }

    void SequenceRetryTarget()
    {
    }


    //ResourceEndの開始処理
    //MapManagerへのリソースの委譲
    private void EndResource()
    {
    }

    private void MessageControlResource(string message, object parameter)
    {
    }

    // Resource系の読込メソッド.
    private IEnumerator CoEnemyLoad(Action _callback)
    {
        yield break;
    }

    //プレイヤー削除
    private void DestroyPlayer()
    {
    }

    //Social
    private void StartSocial()
    {
    }

    //フィールドソーシャルで表示する情報の取得
    private void UpdateSocial()
    {
    }

    private void EndSocial()
    {
    }

    private void OnDestroySocial()
    {
    }

    private void MessageControlSocial(string message, object parameter)
    {
    }

    // 援者情報のセット
    private void SettingEncountUserInfo()
    {
    }

    // --------------------------------------------
    // チップ詳細ウインドウのセットアップ
    // --------------------------------------------
    private void CreateDetailWindow( Parameter.Item.Chip.BaseData _chip )
    {
    }

    // --------------------------------------------
    // チップ詳細ウインドウ削除
    // --------------------------------------------
    private void DestroyDetailWindow()
    {
    }

    // --------------------------------------------
    // チップ詳細ウインドウのリソース解放
    // --------------------------------------------
    private void ReleaseDetailWindowResource()
    {
    }

    //チップ詳細ウィンドウのタイトル文字設定
    private void SettingFirstLineTextType()
    {
    }

    /// <summary>
    /// Signature for callbacks that receive a Texture2D.
    /// </summary>
    private delegate void GetTex2d(Texture2D _tex2d);
}
