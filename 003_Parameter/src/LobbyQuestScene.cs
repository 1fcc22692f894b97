/*
 * Runs the quest counter screen as a state machine. It fetches the quest list, lets the player
 * pick an area and a quest, and then sends them to the field scene or back to the lobby. CallAwake
 * registers start, update, end and message handlers for each StateID and begins in Communication,
 * whose server request stores questCounterInfo and passes the response to GetQuestListCallback.
 * That callback fills areaSelect.areaIndexList and questSelect.convIndexTable, then moves to
 * AreaSelect, or straight to QuestSelect when the response names both an area and a quest. UI
 * messages reach the current state's handler through CallMessage, and the chosen quest number is
 * kept in questSelect.savedQuestIndex until sortie.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Talreria;
using Talreria.Common.O;
using Cmn = Talreria.Common;

public partial class LobbyQuestScene : MenuBaseScene
{
    /// <summary>
    /// Max follows the last real background, so it equals the background count, 2.
    /// </summary>
    private enum QuestBG
    {
        Top = 0,
        Sortie = 1,
        Max
    };

    /// <summary>
    /// These values are cast to int for the State constructor and state.Next, and CallAwake
    /// registers one handler set per value in exactly this order, 0 to 6. Adding or moving an entry
    /// therefore means moving the matching state.Add call as well.
    /// </summary>
    protected enum StateID
    {
        /// <summary>
        /// None lies outside the 0 to 6 range that CallAwake registers, so it has no handlers of
        /// its own.
        /// </summary>
        None = -1,
        InMenu = 0,
        AreaSelect = 1,
        QuestSelect = 2,
        /// <summary>
        /// AreaSelectEmergency and AreaSelectSpecial are registered with the same four AreaSelect
        /// handlers, so entering either runs exactly the AreaSelect code.
        /// </summary>
        AreaSelectEmergency = 3,
        AreaSelectSpecial = 4,
        /// <summary>
        /// This is the initial state given to the State constructor in CallAwake, so the quest-list
        /// request happens before any selection screen.
        /// </summary>
        Communication = 5,
        Friend = 6,
        /// <summary>
        /// Max equals the number of registered states, seven.
        /// </summary>
        Max = 7
    };
    /// <summary>
    /// Created in CallAwake. CallUpdate and CallMessage forward to it, and every screen change in
    /// this class goes through state.Next with a StateID cast to int.
    /// </summary>
    protected Typedefine.State state;
    private const int MAX_FRIEND_NUM = 50;		// フレンドの最大数

    //---------------------------------------------------
    // UI
    //---------------------------------------------------
    [SerializeField]
    private GameObject QuestMenuAll;				// メニュー全体
    [SerializeField]
    private GameObject FooterReturnButton;			// フッター（戻る）
    [SerializeField]
    private GameObject HeaderReturnToLobbyButton;	// ヘッダー（ロビーに戻る）
    [SerializeField]
    private GameObject FooterEmergencyButton;		// フッター（緊急クエスト）
    [SerializeField]
    private GameObject FooterSpecialButton;			// フッター（特殊クエスト）
    [SerializeField]
    private GameObject FooterArksButton;			// フッター（通常クエスト）
    [SerializeField]
    private GameObject HeaderMenuTitle;				// ヘッダー（タイトル）
    [SerializeField]
    private LobbyGuide guide;						// ガイド
    [SerializeField]
    private Texture[] BGTexture;					// BG画像

    // パラメーター表示
    [SerializeField]
    protected GameObject ParamWindowNormal;	// 通常のパラメーターウインドウ
    [SerializeField]
    protected GameObject ParamWindowEx;		// 射撃シーン用のパラメーターウインドウ
    [HideInInspector]
    protected GameObject ParamWindow = null;// ゲーム中のパラメーター表示のプレハブ

    [SerializeField]
    private WindowResult chipDetailWindow;				//! チップ詳細ウインドウ
    [SerializeField]
    private ItemDetailWindowUI itemDetailWindow;		//! ブレイカー詳細ウインドウ

    public GameObject[] exDrive;
    public GameObject[] exDriveBase;
    public LobbyBuffIcon buffIcon;

    private int currentDpView;
    private int restTimeView;
    private int currentDpViewEx;
    private int restTimeViewEx;
    private bool isOpenDetailWindow = false;

    //--------------------
    // エリア
    //--------------------
    [SerializeField]
    private AreaSelect areaSelect;
    //--------------------
    // クエストで使われるキャラクターとかオブジェクト
    //--------------------
    private List<GameObject> hideObjectOnOpenDetailWindow;

    //--------------------
    // 交信
    //--------------------
    [Serializable]
    public class Communication
    {
        public enum CommSequence
        {
            None,
            GetFriendGuestListStart,
            GetFriendGuestList,
            End
        }

        [HideInInspector]
        public CommSequence commSequence;
    }

    [SerializeField]
    private Communication communication;

    //--------------------
    // フレンド
    //--------------------
    [Serializable]
    public class Friend
    {
        public GameObject UnderButton;
        public GameObject Parts;
        public GameObject Window;
        public ScrollTable FriendTable;
        public UIScroll Scroll;
        public GameObject detailWindowPrefab;
        [HideInInspector]
        public float tabY;
        [HideInInspector]
        public bool savedTabY;
        [HideInInspector]
        public int currentTabPage;
        [HideInInspector]
        public int tabPageNum;
        [HideInInspector]
        public WindowResult detailWindow;
        [HideInInspector]
        public List<CompanionUiInfo> friendList;
        [HideInInspector]
        public List<CompanionUiInfo> guestList;
        [HideInInspector]
        public float timerSeconds;
        [HideInInspector]
        public bool isShowDetailWindow;

        [HideInInspector]
        public bool disableInput;
        [HideInInspector]
        public List<GameObject> friendItemList;
        [HideInInspector]
        public bool friendItemCreated;
    }

    [SerializeField]
    protected Friend friend;
    protected bool IsGuestTab = false;
    private bool IsFriend2Tab = false;

    //--------------------
    // メニュー
    //--------------------
    [Serializable]
    public class InMenu
    {
        public TextMesh Action;
        public TextMesh Time;
        public GameObject TimeLabel;
        public GameObject ActionGauge;
        public UIMeter ActionMeter;

        public TextMesh ActionEx;
        public TextMesh TimeEx;
        public GameObject TimeLabelEx;
    }

    [SerializeField]
    private InMenu inMenu;

    //--------------------
    // クエスト
    //--------------------
    [Serializable]
    public class QuestSelect
    {
        // 通常
        public GameObject WindowDefault;
        public ScrollTable QuestTableDefault;
        public UIScroll ScrollDefault;

        public GameObject QuestButtonPrefab;
        public GameObject EmergencyQuestButtonPrefab;
        
        [HideInInspector]
        public GameObject Window;
        [HideInInspector]
        public ScrollTable QuestTable;
        [HideInInspector]
        public GameObject QuestButton;
        [HideInInspector]
        public UIScroll Scroll;
        public GameObject UnderButton;

        // アドベンチャーの通常クエスト用
        public GameObject NormalQuestInfoWindow;
        public UIScroll NormalQuestInfoScroll;

        // アドベンチャーの制限付きクエスト用
        public GameObject LimitedQuestInfoWindow;
        public UIScroll LimitedQuestInfoScroll;

        // 緊急
        public GameObject WindowEmergency;
        public GameObject AdjustViewportEmergency;
        public ScrollTable QuestTableEmergency;
        public UIScroll ScrollEmergency;
        public ScrollTable QuestTableEmergency2;
        public UIScroll ScrollEmergency2;
        // 緊急クエストの個体情報
        public GameObject EmergencyQuestInfoWindow;

        // バトルの通常クエスト用
        public GameObject EmergencyItemInfoWindow;
        public UIScroll EmergencyItemInfoInfoScroll;

        [HideInInspector]
        public UnityEngine.GameObject QuestInfoWindow;		// 表示するクエストインフォウィンドウ
        [HideInInspector]
        public UIScroll QuestInfoUIScroll;					// 表示するクエストインフォウィンドウのスクロールバー

        public GameObject TabLine1;
        public GameObject TabLine2;
        public UIButton TabButton1;
        public UIButton TabButton2;
      
        [HideInInspector]
        public EffectControl effectControl;

        //! エンカウントモンスターサムネイル
        [HideInInspector]
        public Material originalUnknownEnemyThumbnail;
        //! ボーナスアイテムサムネイル
        [HideInInspector]
        public Material originalBonusItemThumbnail;

        [HideInInspector]
        public bool closedParamWindow = false;
        [HideInInspector]
        public bool disableButton = false;
        [HideInInspector]
        public int savedAreaIndex = 0;
        [HideInInspector]
        public AreaSelectCategory savedCategory;

        [HideInInspector]
        public bool questItemCreated;
        [HideInInspector]
        public List<GameObject> questItemList;

        [HideInInspector]
        public bool emergencyItemCreated;
        [HideInInspector]
        public List<GameObject> emergencyItemList;

        [HideInInspector]
        public bool emergencyItemCreated2;
        [HideInInspector]
        public List<GameObject> emergencyItemList2;

        /// <summary>
        /// Rebuilt by each successful GetQuestListCallback with max(area count, 7) slots. Slots 0
        /// Arks, 1 Maint, 2 Daily, 3 ClassLimitation and 6 Emergency hold the running view
        /// positions of that category's areas, and any slot not matched stays null. Example: Arks
        /// areas [10, 11] grouped before Emergency [20] give slot 0 = [0, 1] and slot 6 = [2].
        /// </summary>
        [HideInInspector]
        public List<int>[] convIndexTable;
        [HideInInspector]
        public int emergencyTab;
        /// <summary>
        /// Despite the name, this holds a quest number (questNo), not a list position.
        /// OpenQuestInfoParam writes it, and GotoLobbyDepartureScene finds the quest by comparing
        /// each questNo against it.
        /// </summary>
        [HideInInspector]
        public int savedQuestIndex;

        public GameObject ReliefNumBase;
        public TextMesh ReliefNumText;

        public UIMeter meterHp;      
    }

    [SerializeField]
    public QuestSelect questSelect;
    protected int[] questIndex;

    // リソース管理
    private ResourceManager manager;

    private enum InfoWindowType
    {
        QuestInfo = 0,
        AreaInfo = 1
    }

    public enum AreaSelectCategory
    {
        None = -1,

        Arks = 0,
        Emergency = 1,
        Special = 2,
    }

    /// <summary>
    /// Fire through Dark are six entries, so Num is 6 and can serve as a per-element count.
    /// </summary>
    private enum Attribute
    {
        Fire = 0,
        Ice,
        Thunder,
        Wind,
        Light,
        Dark,

        Num,
    }

    public class EffectControl
    {
        public bool isEnd = false;
        public List<GameObject> iconList = null;
    }

    /// <summary>
    /// Until filled, an entry has no name, icon 0, class level 150, is not a guest, is not disabled
    /// and has no wait time.
    /// </summary>
    public class CompanionUiInfo
    {
        public string charaName = null;
        public uint iconId = 0;
        public Definition.ArksClass arksClass;
        public int classLevel = 150;
        public bool isGuest = false;
        public int funValue = 0;
        public bool disable = false;
        public int waitMinutes = 0;
    }

    /// <summary>
    /// エリア選択の内容
    /// </summary>
    [Serializable]
    public class AreaSelect
    {
        [HideInInspector]
        public AreaSelectCategory category;

        // ボタン
        [HideInInspector]
        public bool isEmergencyButton;
        [HideInInspector]
        public bool isSpecialButton;

        // 画面
        public GameObject Window;           // ウィンドウ
        public ScrollTable QuestTable;      // 表示内容
        public UIScroll Scroll;				// スクロールバー

        public GameObject SpAreaButtonPrefab;
        public GameObject ArksAreaButtonPrefab;
        public GameObject EmeergencyAreaButtonPrefab;

        public GameObject AreaInfoWindow;
        public UIScroll AreaInfoScroll;

        [HideInInspector]
        public EffectControl effectControl;

        [HideInInspector]
        public bool showInfo;
        [HideInInspector]
        public int lastSelectedMark = 0;
        [HideInInspector]
        public AreaSelectCategory savedCategory;

        //! 表示するエリアのインデックスリスト
        [HideInInspector]
        public List<int> areaIndexList = null;

        [HideInInspector]
        public List<GameObject> arksItemList = null;
        [HideInInspector]
        public List<GameObject> spItemList = null;
        [HideInInspector]
        public List<GameObject> emItemList = null;

        [HideInInspector]
        public bool arksItemCreated = false;
        [HideInInspector]
        public bool spItemCreated = false;
        
        [HideInInspector]
        public bool disableInput         = false;
        [HideInInspector]
        public bool emItemCreated = false;

        /// <summary>
        /// Passed as the mode argument of GetQuestList in StartCommunication. When it equals
        /// FriendTabNo.NORMAL, GetQuestListCallback also activates the quest cursor and moves it to
        /// 0.
        /// </summary>
        [HideInInspector]
        public int getQuestListMode = 0;
    };

    /// <summary>
    /// エリア情報
    /// </summary>
    private struct UIAreaInfo
    {
        public string areaName;

        // メダル系
        public uint medalHighScore;
        public uint medalMax;

        // アイテム系
        public ulong itemMasterNo1;
        public ulong itemMasterNo2;
        public uint itemIcon1;
        public uint itemIcon2;
        public byte itemRarity1;
        public byte itemRarity2;
        public uint bonusValue1;
        public uint bonusValue2;
        public bool isAcquired1;
        public bool isAcquired2;

        // 敵
        public uint enemyId;

        public bool clear;
    }

    /// <summary>
    /// クエスト内容
    /// </summary>
    private class UIQuestInfo
    {
        // 小隊長系
        public int enemyId;
        public bool isEnemyHide;
        public int attribute;
        public bool isAttributeHide;

        // メダル系
        public uint medalHighScore;
        public uint medalMax;

        // ランク系
        public Definition.HighestResultRank rankHighScore;
        public int rankS;
        public int rankA;
        public int rankB;

        // 島種類
        public Definition.AreaCategory areaCategory;

        // 出撃可能ジョブ
        public Definition.ArksClass classLimit;
        public Definition.ArksClass classLimit2;

        // アイテム系
        public ulong itemMasterNo;
        public uint itemIcon;
        public byte rarity;

        // 初見
        public bool isNew;

        // 乱入キャラクター
        public string EncountCharaName = "?";

        // クエスト経過時間
        public TimeSpan passTime = TimeSpan.Zero;

        // 戦闘統計
        public int PlayerAttackNum = 0;
        public uint DamageToRaidBoss = 0;

        // レイドボス
        public uint RaidBossMaxHp = 0;
        public int RaidBossCurrentHp = 0;

        // ゲージフィールドの表示
        public int ClearTimeThresholdDiff = -1;
        public int ClearTimeThreshold = 0;
        public float ClearTimeThresholdCoefficient = 0.0f;

        // 共闘値による難易度補正
        public int[] ClearTimeThresholdArray = null;
        public float[] ClearTimeThresholdCoefficientArray = null;

        public List<Parameter.Quest.RewardItemSummary> rareRewardItems = null;
        public List<Parameter.Quest.RewardItemSummary> otherRewardItems = null;

        public bool isClear = false;
        
    }

    /// <summary>
    /// LoadEnemy and LoadWeapon both match this signature, taking the item to load and a completion
    /// callback, which is the shape ResourceManager's enemy and weapon load fields hold.
    /// </summary>
    private delegate void LoadDelegate(ResourceManager.Item item, LoadCompleteDelegate onComplete);
    private delegate void LoadCompleteDelegate();

    /// <summary>
    /// クエスト選択用リソース管理
    /// </summary>
    private class ResourceManager
    {
        public class Item
        {
            public Transform trans;
            public Transform chipname;
            public uint iconId;
            public bool loadFinish;
            public int type;
            public ulong masterNo;
        }

        private List<Item> items;
        private bool loading;
        private LoadDelegate enemyLoadFunc;
        private LoadDelegate weaponLoadFunc;

        public ResourceManager()
        {

        }

        public void Reset()
        {
        }

        public void SetLoadDelegate(LoadDelegate _loadFunc)
        {
        }

        public void SetWeaponLoadDelegate(LoadDelegate _loadFunc)
        {
        }

        public void RequestEnemy(uint enemyId, Transform trans)
        {
        }

        public void RequestWeapon(uint weaponId, ulong masterNo, Transform trans, Transform chipname = null)
        {
        }

        public void Update()
        {
        }

        public void OnLoadComplete()
        {
        }
    }

#region UNITY_MONO_METHOD

    protected override void CallAwake()
    {
        // Serialized fields are normally filled by Unity; these fallbacks make sure both objects
        // exist before InitAreaSelect writes into areaSelect.
        if (areaSelect == null) areaSelect = new AreaSelect();
        if (questSelect == null) questSelect = new QuestSelect();
        // InitAreaSelect runs before any state handler, so areaIndexList exists when
        // GetQuestListCallback clears it and StartAreaSelect loops over it; both would fail on a
        // null list.
        InitAreaSelect();

        // 受付で一覧を取得してからエリア選択へ
        state = new Typedefine.State((int)StateID.Communication);
        state.Add(StartInMenu, UpdateInMenu, EndInMenu, MessageControlInMenu);
        state.Add(StartAreaSelect, UpdateAreaSelect, EndAreaSelect, MessageControlAreaSelect);
        state.Add(StartQuestSelect, UpdateQuestSelect, EndQuestSelect, MessageControlQuestSelect);
        // Positions 3 and 4 reuse the AreaSelect handlers so that every later registration still
        // lines up with its StateID number.
        state.Add(StartAreaSelect, UpdateAreaSelect, EndAreaSelect, MessageControlAreaSelect);
        state.Add(StartAreaSelect, UpdateAreaSelect, EndAreaSelect, MessageControlAreaSelect);
        state.Add(StartCommunication, UpdateCommunication, EndCommunication, MessageControlCommunication);
        state.Add(StartFriend, UpdateFriend, EndFriend, MessageControlFriend);
    }

    protected override void CallStart()
    {
    }


    protected override void CallUpdate()
    {
        // Per-frame work is left to the current state's update handler; this class adds none of
        // its own here.
        state.Update();
    }

    private void LateUpdate()
    {
    }

    /// <summary>
    /// Message で来た情報を処理する
    /// </summary>
    /// <param name="message"></param>
    /// <param name="parameter"></param>
    protected override void CallMessage(string message, object parameter)
    {
        // UI objects report a message string plus an optional parameter, which go to the handler
        // of the current state. For example, a quest button sending "1203" while in AreaSelect
        // reaches MessageControlAreaSelect.
        state.MessageControl(message, parameter);
    }

#endregion // UNITY_MONO_METHOD

    private void SetHeaderMenuTitle(string titleName)
    {

    }

    private void SetBG(QuestBG questBG)
    {
        
    }

    private void StartItemIconManager()
    {
        
    }

    private delegate void GetTex2d(Texture2D _tex2d);

	/// <summary>
	/// タイトルシーンに遷移する
	/// </summary>
	private void GotoTitleScene()
    {
        
    }

	/// <summary>
	/// ロビーシーンに遷移する
	/// </summary>
	private void GotoLobbyScene()
    {
        // Both return buttons, in area select and quest select, end here, passing
        // SceneRequest.Lobby.FromQuestCounter along with the scene name.
        GotoNextScene("LobbyScene", SceneRequest.Lobby.FromQuestCounter, false);
    }

	/// <summary>
	/// 装備画面に遷移する
	/// </summary>
	private void GotoPaletteEquipmentScene()
    {

    }
    private void GotoGuardEquipmentScene()
    {
        
    }
    /// <summary>
    /// Expects questSelect.savedQuestIndex, set by OpenQuestInfoParam, to match a quest in
    /// questCounterInfo; friendNo, isGuest and arksClass are copied into the selection unchanged.
    /// </summary>
    protected void GotoLobbyDepartureScene(int friendNo, bool isGuest, int arksClass)
    {
        // 選んだクエストとキャラクター、サポートを覚えてフィールドへ
        Talreria.Common.O.Quest.QuestSummary quest = null;
        foreach (Talreria.Common.O.Quest.AreaSummary area in questCounterInfo.areaList)
        {
            // Every area is visited, but the quest == null test keeps the first match. If two
            // areas listed the same quest number, the earlier area in areaList would win.
            if (area.questList != null && quest == null) quest = area.questList.Find(q => q.questNo == questSelect.savedQuestIndex);
        }
        SelectQuestData selectQuest = new SelectQuestData();
        selectQuest.charaNo = LobbyScene.CharaNO;
        selectQuest.friendNo = friendNo;
        selectQuest.isGuest = isGuest;
        selectQuest.arksClass = arksClass;
        selectQuest.information = new Parameter.Quest.Information();
        // Only the quest number, area number, stage and the two enemy levels go into the summary.
        // The result is stored in Global.SeqCon.SelectQuest before the switch to FieldScene.
        selectQuest.information.Summary = new Parameter.Quest.Summary { QuestNO = quest.questNo, AreaNO = quest.areaNo, Stage = quest.stage, EnemyLevel = quest.normalButtleEnemyLevel, BossLevel = quest.bossButtleenemyLevel };
        Global.SeqCon.SelectQuest = selectQuest;
        GotoNextScene("FieldScene", false);
    }
    
    private void ResetData()
    {
    }

    /// <summary>
    /// エリアのカテゴリ設定
    /// </summary>
    /// <param name="_category">カテゴリ</param>
    private void SetAreaCategory(AreaSelectCategory _category)
    {
    }

    #region UI操作
    /// <summary>
    /// ウィンドウが開けられる前にコールされる
    /// </summary>
    protected virtual void OnOpenWindowAreaSelect()
    {
        // GetQuestListCallback calls this hook just before moving to AreaSelect; the base version
        // does nothing so that a subclass can prepare its window there.
        return;
    }

    /// <summary>
    /// エリア選択を初期化する
    /// </summary>
    protected void StartAreaSelect()
    {
        // 一覧のエリアを表示
        foreach (int areaNo in areaSelect.areaIndexList)
        {
            // Each number in areaIndexList is expected to match an area in
            // questCounterInfo.areaList, because the result is used without a null check.
            Talreria.Common.O.Quest.AreaSummary area = questCounterInfo.areaList.Find(a => a.areaNo == areaNo);
            // Logs, for example, "[quest] area 10 (Arks) quests 3". A null questList is counted as
            // 0 and skipped by the next line.
            Debug.Log("[quest] area " + areaNo + " (" + area.category + ") quests " + (area.questList == null ? 0 : area.questList.Count));
            if (area.questList == null) continue;
            foreach (Talreria.Common.O.Quest.QuestSummary quest in area.questList)
            {
                Debug.Log("[quest]   quest " + quest.questNo + " " + quest.stage);
            }
        }
    }

    /// <summary>
    /// 更新
    /// </summary>
    protected void UpdateAreaSelect()
    {

    }

    /// <summary>
    /// 終了
    /// </summary>
    protected void EndAreaSelect()
    {

    }

    /// <summary>
    /// オブジェクトから送られたメッセージを処理する
    /// </summary>
    /// <param name="message">メッセージ</param>
    /// <param name="parameter">引数</param>
    protected void MessageControlAreaSelect(string message, object parameter)
    {
        // There is no return after this call, so the quest search below still runs, but a button
        // name can never equal the text form of a quest number.
        if (message == FooterReturnButtonName || message == HeaderReturnToLobbyButtonName)
        {
            GotoLobbyScene();
        }
        // クエストのボタンはクエスト番号で届く
        foreach (int areaNo in areaSelect.areaIndexList)
        {
            Talreria.Common.O.Quest.AreaSummary area = questCounterInfo.areaList.Find(a => a.areaNo == areaNo);
            // Areas are searched in areaIndexList order and the first area holding a quest whose
            // number text equals the message wins. int.Parse cannot fail here, because the message
            // is exactly an int's ToString form, e.g. "1203" becomes 1203.
            if (area.questList != null && area.questList.Exists(q => q.questNo.ToString() == message))
            {
                OpenQuestInfoParam(areaNo, int.Parse(message), null);
                return;
            }
        }
    }

    private void ResetWindowButtonAreaSelect()
    {
    }
    #endregion // UI操作

    /// <summary>
    /// エリア情報
    /// </summary>
    private void InitAreaInfo()
    {
    }

    /// <summary>
    /// エリア情報をリストに登録
    /// </summary>
    /// <param name="inst"></param>
    /// <param name="index"></param>
    private void SetAreaTableContents(GameObject inst, int index)
    {

    }

    /// <summary>
    /// エリア情報をリストから削除
    /// </summary>
    protected void ResetAreaInfo()
    {
    }

    /// <summary>
    /// エリア情報を設定
    /// </summary>
    /// <param name="info">設定対象の構造体</param>
    private void SetAreaInfo(UIAreaInfo info)
    {
    }
    // 戻るボタンの通知キー(オブジェクト名)
    private const string FooterReturnButtonName = "FooterReturnButton";
    private const string HeaderReturnToLobbyButtonName = "HeaderReturnToLobbyButton";

    // 取得したクエストカウンター情報
    private Talreria.Common.O.Quest.QuestCounterInfo questCounterInfo;

    /// <summary>
    /// クエスト一覧のカーソル
    /// </summary>
    private class Investigator
    {
        public bool isCursorActive;
        public int cursorIndex;

        public void SetCursorActive()
        {
            isCursorActive = true;
        }
    }
    private Investigator investigator = new Investigator();

    /// <summary>
    /// カーソルを指定のクエストに移動する
    /// </summary>
    private void UpdateCursor(int index)
    {
        // The index is stored without a range check; GetQuestListCallback sets it to 0 for the
        // normal list mode.
        investigator.cursorIndex = index;
    }

    /// <summary>
    /// 緊急クエストのエリアを選べるようにする
    /// </summary>
    private void SetupSelectingEmergency()
    {
        // Sets just this flag. GetQuestListCallback calls it when the grouped areas include the
        // Emergency category.
        areaSelect.isEmergencyButton = true;
    }

    /// <summary>
    /// 指定のエリアのクエスト情報を開く
    /// </summary>
    private void OpenQuestInfoParam(int areaNo, int questNo, Action callback)
    {
        Debug.Log("[quest] info area " + areaNo + " quest " + questNo);
        // The quest number is saved before the state switch so that the QuestSelect handlers and a
        // later sortie can find the chosen quest; both callers in this class pass a null callback.
        questSelect.savedQuestIndex = questNo;
        state.Next((int)StateID.QuestSelect);
        if (callback != null) callback();
    }

    #region コールバック

    /// <summary>
    /// クエスト一覧を取得する
    /// </summary>
    /// <param name="result"></param>
    /// <param name="response"></param>
    private void GetQuestListCallback(
        CommResult result,
        Cmn.O.Response.GetQuestListResponse response)
    {

        // 通常のクエストを取得する場合はカーソルを調整する。
        if (this.areaSelect.getQuestListMode == (int)Definition.FriendTabNo.NORMAL)
        {
            // The cursor reset happens only in normal list mode, where the cursor is activated and
            // placed on index 0; other modes leave the cursor as it was.
            this.investigator.SetCursorActive();

            // カーソルを左クエストに移動する。
            UpdateCursor(0);
        }

        // Each list response replaces any earlier ResourceManager with a new instance.
        manager = new ResourceManager();

        // 取得情報を保存
        if (null != response)
        {
            // If the grouping is null or empty, nothing below runs. The lists, the table and the
            // state stay as they were, so the scene remains in Communication.
            Dictionary<Definition.AreaCategory, List<int>> indexList = AreaOrganizer.ExecuteGroupingArea(response.questCounterInfo.areaList);
            if (null != indexList && indexList.Count > 0)
            {
                int index = 0;

                // The list is cleared rather than replaced, so the one created in InitAreaSelect
                // is reused.
                this.areaSelect.areaIndexList.Clear();

                // The table needs at least 7 slots because slot 6 is written for Emergency even
                // when fewer areas came back. For example, 3 areas still give 7 slots, while 9
                // areas give 9.
                this.questSelect.convIndexTable = new List<int>[Math.Max(response.questCounterInfo.areaList.Count, 7)]; // 取得対象のクエスト数分（カテゴリ数以上）用意
                for (int i = 0; i < this.questSelect.convIndexTable.Length; ++i) this.questSelect.convIndexTable[i] = null; // 明示的にnull代入
                // A requested area goes to the front, and the Contains check below stops it being
                // added twice. Example: AreaNo 20 with Arks [10, 11] and Emergency [20] gives [20,
                // 10, 11].
                if (response.AreaNo > 0) this.areaSelect.areaIndexList.Add(response.AreaNo);
                if (indexList.ContainsKey(Definition.AreaCategory.Emergency)) SetupSelectingEmergency();

                foreach (KeyValuePair<Definition.AreaCategory, List<int>> pair in indexList)
                {
                    // 変換テーブルはエリアインデックスを参考にしているので、ビューの表示順に反して順番がランダムになる可能性がある
                    List<int> viewIndex = new List<int>();

                    // index keeps counting across all categories and advances for every area,
                    // including one skipped as already listed, so view positions follow the
                    // grouping order.
                    for (int i = 0; i < pair.Value.Count; i++)
                    {
                        viewIndex.Add(index);

                        if (!this.areaSelect.areaIndexList.Contains(pair.Value[i]))
                            this.areaSelect.areaIndexList.Add(pair.Value[i]);

                        index++;
                    }

                    // Categories without a case get no table slot, and slots 4 and 5 are never
                    // written here.
                    switch (pair.Key)
                    {
                        case Definition.AreaCategory.Arks:
                            this.questSelect.convIndexTable[0] = viewIndex;
                            break;
                        case Definition.AreaCategory.Maint:
                            this.questSelect.convIndexTable[1] = viewIndex;
                            break;
                        case Definition.AreaCategory.Daily:
                            this.questSelect.convIndexTable[2] = viewIndex;
                            break;
                        case Definition.AreaCategory.ClassLimitation:
                            this.questSelect.convIndexTable[3] = viewIndex;
                            break;
                        case Definition.AreaCategory.Emergency:
                            this.questSelect.convIndexTable[6] = viewIndex;
                            break;
                    }
                }
                this.InitAreaInfo(); // 'areaIndexList'が更新されたので。

                // コールバック実行部分
                if (response.AreaNo > 0 && response.QuestNo > 0)
                    this.OpenQuestInfoParam(response.AreaNo, response.QuestNo, null);
                else
                {
                    // Area select is skipped only when the response names both an area and a
                    // quest, each greater than 0. Otherwise the area-select hook runs and the
                    // state moves to AreaSelect.
                    this.OnOpenWindowAreaSelect();
                    state.Next((int)StateID.AreaSelect);
                }

            } // if( null != 指定済み(indexList) && indexListの数が０でない)
        } // if( null != 取得済み(response) )
    }

    #endregion // コールバック

    /// <summary>
    /// エリア選択を初期化する
    /// </summary>
    private void InitAreaSelect()
    {
        // Any serialized list is replaced with an empty one, which GetQuestListCallback later
        // clears and refills.
        areaSelect.areaIndexList = new List<int>();
    }

    /// <summary>
    /// 開始時のセット
    /// </summary>
    protected void StartCommunication()
    {
        // Requests the quest list for LobbyScene.CharaNO in areaSelect.getQuestListMode; the
        // answer is handled later in the lambda.
        CommHandler.Instance.GetQuestList(LobbyScene.CharaNO, 0, 0, areaSelect.getQuestListMode, (result, response) =>
        {
            // On a failed result or a missing questCounterInfo, nothing is stored and no state
            // change is requested. The scene then stays in Communication, and this handler makes
            // no retry.
            if (result.resultID != CommManager.ResultID.SUCCESS || response.questCounterInfo == null)
            {
                return;
            }
            // questCounterInfo must be stored before the callback, because StartAreaSelect,
            // MessageControlAreaSelect and GotoLobbyDepartureScene all read it once the state
            // moves on.
            questCounterInfo = response.questCounterInfo;
            GetQuestListCallback(result, response);
        });
    }

    /// <summary>
    /// 更新
    /// </summary>
    protected void UpdateCommunication()
    {
       
    }

    /// <summary>
    /// 終了
    /// </summary>
    protected void EndCommunication()
    {
    }

    /// <summary>
    /// オブジェクトから送られたメッセージを処理する
    /// </summary>
    /// <param name="message">メッセージ</param>
    /// <param name="parameter">引数</param>
    protected void MessageControlCommunication(string message, object parameter)
    {
    }

    #region UI操作

    /// <summary>
    /// ウィンドウが開けられる前にコールされる
    /// </summary>
    protected virtual void OnOpenWindowFriend()
    {
    }

    /// <summary>
    /// OnConfirmDialogFriend
    /// </summary>
    protected virtual void OnConfirmDialogFriend()
    {
        return;
    }

    /// <summary>
    /// 交信を初期化する
    /// </summary>
    protected void StartFriend()
    {
    }

    /// <summary>
    /// 更新
    /// </summary>
    protected void UpdateFriend()
    {
    }

    /// <summary>
    /// 終了
    /// </summary>
    protected void EndFriend()
    {
    }

    /// <summary>
    /// オブジェクトから送られたメッセージを処理する
    /// </summary>
    /// <param name="message">メッセージ</param>
    /// <param name="parameter">引数</param>
    protected void MessageControlFriend(string message, object parameter)
    {
    }
    #endregion

    /// <summary>
    /// フレンド情報を初期化
    /// </summary>
    /// <param name="page"></param>
    private void InitFriendTable(int page)
    {
    }

    /// <summary>
    /// 交信のリストを設定する
    /// </summary>
    /// <param name="inst">リスト</param>
    /// <param name="index">現在の番号</param>
    /// <param name="isGuest">ゲストか</param>
    private void SetFriendTableContents(GameObject inst, int index, bool isGuest, bool isFrinedTab2)
    {
    }

    /// <summary>
    /// 表示情報をすべて削除
    /// </summary>
    private void ResetFriendTable()
    {
    }

    /// <summary>
    /// 詳細ウィンドウのリソースを解放する
    /// </summary>
    private void ReleaseDetailWindowResource()
    {
    }

    protected void StartInMenu()
    {
    }

    /// <summary>
    /// 更新
    /// </summary>
    protected void UpdateInMenu()
    {
    }

    /// <summary>
    /// 終了
    /// </summary>
    protected void EndInMenu()
    {
    }

    /// <summary>
    /// オブジェクトから送られたメッセージを処理する
    /// </summary>
    /// <param name="message">メッセージ</param>
    /// <param name="parameter">引数</param>
    protected void MessageControlInMenu(string message, object parameter)
    {
    }

    #region クエスト

    /// <summary>
    /// クエストカーソル初期化
    /// </summary>
    protected virtual void InitCursorQuestSelect()
    {

    }

    /// <summary>
    /// クエスト選択を開くときのハンドラ
    /// </summary>
    protected virtual void OnOpenWindowQuestSelect()
    {

    }

    private void InitQuestTable()
    {
    }

    /// <summary>
    /// クエスト選択を初期化する
    /// </summary>
    protected void StartQuestSelect()
    {

    }

    private void OpenWindowCallback()
    {
    }

    /// <summary>
    /// 更新
    /// </summary>
    protected void UpdateQuestSelect()
    {

    }

    /// <summary>
    /// 終了
    /// </summary>
    protected void EndQuestSelect()
    {
    }

    /// <summary>
    /// オブジェクトから送られたメッセージを処理する
    /// </summary>
    /// <param name="message">メッセージ</param>
    /// <param name="parameter">引数</param>
    protected void MessageControlQuestSelect(string message, object parameter)
    {
        // 出撃 (サポートなし)
        if (message == SortieButtonName)
        {
            // Sortie without support uses friend number 0, no guest and class 0.
            GotoLobbyDepartureScene(0, false, 0);
        }
        // 戻るでエリア選択へ (別のクエストを選び直す)、ロビーへ戻るでロビーへ
        if (message == FooterReturnButtonName)
        {
            // Going back does not refetch anything; areaIndexList and savedQuestIndex keep their
            // values, and the choice is simply overwritten when another quest is picked.
            state.Next((int)StateID.AreaSelect);
        }
        if (message == HeaderReturnToLobbyButtonName)
        {
            GotoLobbyScene();
        }
    }
    /// <summary>
    /// Compared with incoming message strings in MessageControlQuestSelect, in the same way as the
    /// two return-button names.
    /// </summary>
    private const string SortieButtonName = "SortieButton";

    protected void OnUIQuestButton2(string message, object parameter)
    {
    }

    private void SwitchInfoWindow(ref object parameter, bool showQuestInfo, bool showAreaInfo)
    {

    }

    /// <summary>
    /// クエスト情報ウィンドウの調整時にスクロール位置を調整する
    /// </summary>
    /// <param name="otherRewardItemNum"></param>
    protected void AdjustQuestInfoLayout(int otherRewardItemNum)
    {
    }

    #region クエスト一覧

    /// <summary>
    /// クエスト情報
    /// </summary>
    /// <param name="areaIndex">エリア番号</param>
    /// <param name="_questIndex">クエスト番号</param>
    protected void SetupQuestInfo(int areaIndex, int _questIndex)
    {
    }

    /// <summary>
    /// エリア情報を設定する
    /// </summary>
    /// <param name="areaIndex"></param>
    private void SetupAreaInfo(int areaIndex)
    {
    }

    /// <summary>
    /// 一覧でのアイテムの表示
    /// </summary>
    /// <param name="index"></param>
    /// <param name="active"></param>
    private void SetListItemState(int index, bool active)
    {

    }

    #endregion

    private void ResetWindowButtonQuestSelect()
    {
    }

    #region テーブル設定

    /// <summary>
    /// クエスト情報をリストに登録
    /// </summary>
    /// <param name="inst"></param>
    /// <param name="index"></param>
    private void SetQuestTableContents(GameObject inst, int index)
    {
    }
    #endregion // テーブル設定

    /// <summary>
    /// クエストの表示内容を削除
    /// </summary>
    protected void ResetQuestTable()
    {
        
    }

    /// <summary>
    /// 取得したクエスト情報の反映
    /// </summary>
    /// <param name="info">設定する情報</param>
    private void SetQuestInfo(UIQuestInfo info)
    {
    }

    /// <summary>
    /// ボスも何もないクエスト情報
    /// </summary>
    /// <param name="trans">親になるオブジェクト</param>
    /// <param name="info">クエスト情報</param>
    private void SubQuestSubjugation(
        Transform trans, UIQuestInfo info)
    {

    }

    /// <summary>
    /// アイテム情報を設定する
    /// </summary>
    /// <param name="trans"></param>
    /// <param name="info"></param>
    /// <param name="itemText"></param>
    /// <param name="optionValue"></param>
    /// <param name="optionText"></param>
    private void SetupItemInfo(
        Transform trans, UIQuestInfo info,
        string itemText, int optionValue = 0, string optionText = null)
    {

    }

    /// <summary>
    /// メダルの枚数の位置を調整
    /// </summary>
    /// <param name="medalMax">メダル最大</param>
    /// <param name="trans">「〇×」を所有しているオブジェクト</param>
    private void AdjustMedalPosition(uint medalMax, Transform trans)
    {
    }

    /// <summary>
    /// 緊急クエストのリストを切り替える
    /// </summary>
    /// <param name="tab">どのタブか</param>
    private void SwitchEmergencyList(int tab)
    {
    }

    /// <summary>
    /// リソースをロードして
    /// </summary>
    /// <param name="item"></param>
    /// <param name="onComplete"></param>
    private void LoadEnemy(ResourceManager.Item item, LoadCompleteDelegate onComplete)
    {
    }

    /// <summary>
    /// リソースをロードして
    /// </summary>
    /// <param name="item"></param>
    /// <param name="onComplete"></param>
    private void LoadWeapon(ResourceManager.Item item, LoadCompleteDelegate onComplete)
    {
    }

    #endregion // クエスト

    private void ShowDriveRecoveryDialog(bool isEmergency, bool isGauge, System.Action callback)
    {
        
    }
}
