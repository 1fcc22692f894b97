/*
 * Runs the battle as a state machine. CallAwake registers a start, update, end and message handler
 * for each StateID, CallUpdate runs the current state's update, and CallMessage passes incoming
 * messages to the current state's handler. NextState hands the StateID to the shared
 * Typedefine.State object as an int. The scene starts in ResourcesWait, which builds the map,
 * speaker, chip control, player and enemies as children of the scene. It then moves through
 * BattleStart and Playable to Conclusion, Result and Finish, where the next Unity scene is loaded.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.UI;
using AppBuildSetting;
using Typedefine;
using Notification;
using Parameter;
using Talreria.Common.O;
using schema;
using BattleDefine;


public partial class BattleScene : Scene
{
	/// <summary>
	/// These are message names as strings. Several values differ from their constant names
	/// (MsgFlick holds "FlickTargetRect", MsgButtonTrg holds "UIBattleButton_Trg"), so a sender and
	/// a handler must agree on the value, not the identifier.
	/// </summary>
	public const string MsgQTEStart = "MsgQTEStart";
	public const string MsgQTEEnd = "MsgQTEEnd";
	public const string MsgFlick = "FlickTargetRect";
	public const string MsgButtonTrg = "UIBattleButton_Trg";
	public const string MsgChipPanel01 = "ChipPanel01";
	public const string MsgChipPanel02 = "ChipPanel02";
	public const string MsgChipPanel03 = "ChipPanel03";
	public const string MsgChipPanel04 = "ChipPanel04";
	public const string MsgChipPanel05 = "ChipPanel05";
	public const string MsgChipFriend = "ChipFriend";
	public const string MsgPlayButton = "UIPlayButton";
	public const string MsgStopButton = "UIStopButton";
	public const string MsgSkipButton = "UISkipButton";
	public const string MsgWeaponPanel = "WeaponPanel";
	public const string MsgArrowLeftButton = "ArrowLeftButton";
	public const string MsgArrowRightButton = "ArrowRightButton";
	private const float RefreshTime = 60f;
	private const int SCAPE_DOLL_ES_PRICE = 1;
	private const int LAYER_NUMBER_BASIS2D = 27;
	private const int LAYER_NUMBER_DIALOGWINDOW = 21;
	private const float TutoFangTimeMax = 30f;

	/// <summary>
	/// Holds the handler sets registered in CallAwake, indexed by StateID. CallUpdate and
	/// CallMessage act on whichever entry is current, and NextState changes it.
	/// </summary>
	private Typedefine.State state;

	#region SERIALIZE

	[SerializeField]
	private BattleManager BattleManager;
	[SerializeField]
	private BattleUI BattleUI;
	[SerializeField]
	private GameObject playableUI;
	[SerializeField]
	private GameObject resultUI;
	/// <summary>
	/// May be assigned in the inspector. The BGMCreate step makes a child BattleAudioSpeaker only
	/// when this is still null. ChipCreate runs later and hands it to ChipControl, so the speaker
	/// exists before chips use it.
	/// </summary>
	[SerializeField]
	private BattleAudioSpeaker battleAudioSpeaker;
	/// <summary>
	/// May be assigned in the inspector. MapCreate adds a child MapManager only when this is null,
	/// and then calls CreateBattleMap with MapManager.DefaultMapID in either case.
	/// </summary>
	[SerializeField]
	private MapManager mapManager;
	/// <summary>
	/// Set in the EnemyCreate step on a new "EnemyManager" child of the scene. UpdatePlayable polls
	/// its IsLoseAll to end the battle, so it must exist before Playable runs.
	/// </summary>
	private EnemyManager enemyManager;
	/// <summary>
	/// Created and given its player in PlayerCreate. InitBattle is called later in BattleSetting,
	/// which runs after enemies are created.
	/// </summary>
	private PlayerManager playerManager;
	/// <summary>
	/// A new ChipControl is built on every pass through ChipCreate. It gets the battle speaker
	/// before StartChipControl is called.
	/// </summary>
	private ChipControl chipControl;

	#region QTE
	[SerializeField]
	private BattleQTEArrowManager arrowManager;
	[SerializeField]
	private BattleQTEScatterManager scatterManager;
	[SerializeField]
	private BattleQTEMistManager mistManager;
	[SerializeField]
	private BattleQTECircleManager circleManager;
	[SerializeField]
	private BattleQTEResultTextManager resultTextManager;
	#endregion

	#region ARCKS防衛戦関連
	[SerializeField]
	private GameObject[] DeleteTarget;
	[SerializeField]
	private GameObject RaidEncountCam;			//!< レイドボスカメラ
	[SerializeField]
	private GameObject RaidDeadCam;				//!< レイド動作確認死亡演出カメラ
	#endregion

	#region scene button
	[SerializeField]
	private GameObject stopButton;
	[SerializeField]
	private GameObject playButton;
	[SerializeField]
	private GameObject skipButton;
	#endregion

	#endregion
	
	#region BattleItemDrop
	[System.Serializable]
	private class ItemDrop
	{
		public enum BattleItemDropEffectType
		{
			Green,
			Red,
			Rainbow
		}
		public GameObject[] BattleItemDropEffectPrefab;

		[HideInInspector]
		public GameObject battleItemDropEffectObject;
		[HideInInspector]
		public GameObject rareDropTextEffectObject;
		[HideInInspector]
		public LineText lineText;
		[HideInInspector]
		public ResourceWareHouse.OrderTicket ticket;
		[HideInInspector]
		public Texture2D tex2d;
		[HideInInspector]
		public bool bLoadFailed;
		[HideInInspector]
		public bool bTargetDeadTrg;
		[HideInInspector]
		public bool bExist;
		[HideInInspector]
		public bool bGetComplete;
		[HideInInspector]
		public bool bEffectEnd;
		[HideInInspector]
		public bool bGetResultEnd;
		[HideInInspector]
		public int rarity;
		[HideInInspector]
		public int targetEnemyIdx;
	}
	[SerializeField]
	private ItemDrop itemDrop;
	List<ResourceWareHouse.OrderTicket> enemyResourceTicket = new List<ResourceWareHouse.OrderTicket>();
	private List<GameObject> enemyObjectList = new List<GameObject>();
	private int m_nSaveBattleSceneState;  // チャット時のバックアップ用

	// おかえり対応 >>>
	private bool bIllegalEnd;  // 不正終了フラグ
	
	private enum PauseCallingMethod
	{
		Resume,
		PauseButton,
		None
	}
	private PauseCallingMethod nowPauseCallingMethod;
	
	private bool isPauseMenu = false;
	private bool isPauseOrderWait = false;
	private bool isResumeWait = false;
	private bool isPauseToRunWait = false;
	private enum Pause
	{
		Running,
		Pause,
	}
	private Pause pause;

	private float refreshTimer;
	
	/// <summary>
	/// Max comes after the last real type, so (int)Max is 6, the count of the types before it.
	/// </summary>
	public enum EnemyDropItemType
	{
		Weapon,
		Unit,
		Meseta,
		Chip,
		AllPurpose,
		AllPurposeRare,
		Max
	}

	#endregion

	private BattleFinishControl battleFinishControl;
	private bool isFriendChipEnable = true;

	#region FIELD CUE

	private bool isSaveSleep;

	#endregion
	#region BATTLE START

	[System.Serializable]
	private class BattleStart
	{
		[HideInInspector]
		public GlobalTutorial.PlayerList tutorialPlayer;
	}
	[SerializeField]
	private BattleStart battleStart;

	#endregion

	#region BOSS ENCUONT

	[System.Serializable]
	private class BossEncount
	{
		public GameObject prefab;

		[HideInInspector]
		public BossEncountControl control;
		[HideInInspector]
		public float timer;
		[HideInInspector]
		public bool bEnd;
	}
	[SerializeField]
	private BossEncount bossEncount;

	private GameObject bossEncountRaidObj;

	#endregion

	#region CONCLUSION

	[System.Serializable]
	private class Conclusion
	{
	}
	[SerializeField]
	private Conclusion conclusion;

	private TimeUpControl timeUpControl;

	#endregion

	#region CONFIRM REVIVE

	[System.Serializable]
	private class ConfirmRevive
	{
		[HideInInspector]
		public Typedefine.Sequence sequence;
		public enum SequenceID
		{
			// Revive

			ReviveDialog,
			ReviveDialog_Yes,

			PurchaseChargedItem_RappyStart,
			PurchaseChargedItem_RappyWait,
			PurchaseChargedItem_RappyOK,
			PurchaseChargedItem_RappyNGInvalidItem,
			PurchaseChargedItem_RappyNGItemNotHaving,
			PurchaseChargedItem_RappyNGItemShortage,
			PurchaseChargedItem_RappyNGACShortage,
			PurchaseChargedItem_RappyNGPriorityError,
			PurchaseChargedItem_RappyNGRetryOver,
			PurchaseChargedItem_RappyNG,
			PurchaseChargedItem_RappyEND,

			// Scape Doll

			PurchaseChargedItem_ScapeDollStart,
			PurchaseChargedItem_ScapeDollWait,
			PurchaseChargedItem_ScapeDollOK,
			PurchaseChargedItem_ScapeDollNGInvalidItem,
			PurchaseChargedItem_ScapeDollNGItemNotHaving,
			PurchaseChargedItem_ScapeDollNGItemShortage,
			PurchaseChargedItem_ScapeDollNGPriorityError,
			PurchaseChargedItem_ScapeDollNGRetryOver,
			PurchaseChargedItem_ScapeDollNG,
			PurchaseChargedItem_ScapeDollEND,

			// ActionCharge

			PurchaseChargedItem_ACStart,
			PurchaseChargedItem_ACWait,
			PurchaseChargedItem_ACOK,
			PurchaseChargedItem_ACNGInvalidItem,
			PurchaseChargedItem_ACNGACShortage,
			PurchaseChargedItem_ACNGPriorityError,
			PurchaseChargedItem_ACNGRetryOver,
			PurchaseChargedItem_ACNG,
			PurchaseChargedItem_ACEND,
			PurchaseChargedItem_ACCharge,
			PurchaseChargedItem_ACChargeCanceled,

			// Retire
			ReviveDialog_No,
			ReviveDialog_RetireConfirm,
			ReviveDialog_RetireConfirm_Yes,
			ReviveDialog_RetireConfirm_No,
			ReviveDialog_GotoTitle,

			ReviveDialogEnd,

			/// <summary>
			/// None is set to -1, outside the 0-based run of steps, so it never equals a real
			/// step's value.
			/// </summary>
			None = -1
		}
		[HideInInspector]
		public CommHandler.PURCHASE_CHARGE_ITEM_CATEGORY itemCategory;
		[HideInInspector]
		public ACShopItemUIParameter uiParameter;
		[HideInInspector]
		public System.Collections.Generic.List<System.Action> sequenceMethod;
	}
	[SerializeField]
	private ConfirmRevive confirmRevive;

	#endregion
	#region FRIEND ATTACK

	[System.Serializable]
	private class FriendAttack
	{
		[HideInInspector]
		public Typedefine.SimpleState sequence;

		public enum SequenceID
		{
			StartFadeout,
			StartFadein,
			FriendAppear,
			Now,
			EndFadeout,
			EndFadein,

			None = -1
		}
	}
	[SerializeField]
	private FriendAttack friendAttack;

	#endregion
	#region MENU WINDOW

	[System.Serializable]
	private class MenuWindow
	{
		[HideInInspector]
		public Typedefine.Sequence sequence;
		[HideInInspector]
		public System.Collections.Generic.List<System.Action> sequenceMethod;

		public enum SequenceID
		{
			MenuDialog,
			MenuDialog_End,

			RetireConfirm,
			RetireConfirm_Wait,
			RetireConfirm_Yes,
			RetireConfirm_No,

			OptionDialog,
			OptionDialog_Wait,
			OptionDialog_End,
			OptionDialog_SetDefault,

			None = -1
		}
	}
	[SerializeField]
	private MenuWindow menuWindow;

	#endregion
	#region PLAYABLE

	[System.Serializable]
	private class Playable
	{
		[HideInInspector]
		public GlobalTutorial.PlayerList tutorialPlayer;
	}
	[SerializeField]
	private Playable playable;
	[SerializeField]
	private GameObject[] chipSprite;

	private bool m_bInitialized = false;
	private bool isFinishTutorial;
	private bool isTutorialNotifyWait;

	private enum NotifyWaitID
	{
		PlayerNormalAttackMotionEnd,
		PlayerSlideMoveMotionStart,
		PlayerSlideMoveMotionEnd,
		PlayerTargetChange
	}
	private System.Action ActionPlayerNormalAttackMotionEnd;
	private System.Action ActionPlayerSlideMoveMotionStart;
	private System.Action ActionPlayerSlideMoveMotionEnd;
	private System.Action ActionPlayerTargetChange;
	private bool m_bFinishHowToNormalAttackTutorial;
	private bool m_bFinishHowToMoveTutorial;
	private bool m_bFinishUseChip;
	private bool m_bFinishUseChipResume;
	private bool m_bFinishUseChipComplete;
	private bool m_bFinishFriendAssist;
	private bool m_bDisableCountdown;
	private bool m_bFinishCountdown;

	#endregion
	#region QUICK TIME EVENT

	public class QTEParameter
	{
		/// <summary>　デバッグ用敵データ.</summary>
		public GameObject enemy;
		/// <summary>　フリックするかどうか.</summary>
		public bool isFree;
		/// <summary>　フリックする回数.</summary>
		public int flickCount;
		/// <summary>　フリック方向.</summary>
		public QTEDirect[] direct;
		/// <summary>　制限時間.</summary>
		public float limit;
		/// <summary>　スロー再生するかどうか.</summary>
		public bool isSlowMotion;
		/// <summary>　スロー再生の再生速度[0-1].</summary>
		public float slowMotionSpeed;
	}
	public enum QTEDirect
	{
		Left,
		Right
	}

	[System.Serializable]
	private class QTE
	{
		[HideInInspector]
		public Typedefine.SimpleState sequence;
		[HideInInspector]
		public float limit;
		[HideInInspector]
		public float speedRatio;
		[HideInInspector]
		public int flickCount;
		[HideInInspector]
		public bool input;
		[HideInInspector]
		public bool result;
		[HideInInspector]
		public float distance;

		public enum SequenceID
		{
			QTEStart,
			QTEPlayable,
			QTEEnd,

			None = -1
		}
	}
	[SerializeField]
	private QTE qte;

	#endregion

	#region RAID FIRST ENCUONT

	[System.Serializable]
	private class RaidFirstEncount
	{
	}
	[SerializeField]
	private RaidFirstEncount raidFirstEncount;
	private bool m_bRaidEncountSkiped = false;
	private GameObject m_goRaidEncountEffect = null;

	#endregion

	#region RAID RESULT

	[System.Serializable]
	private class RaidResult
	{
	}
	[SerializeField]
	private RaidResult raidResult;
	private BattleRaidResultUI raidResultUIScript;

	#endregion

	#region RAID SUBJUGATION SUCCESS

	[System.Serializable]
	private class RaidSubjugationSuccess
	{
		/// <summary>
		/// Inside this class, Sequence names the nested enum below, not Typedefine.Sequence, so
		/// this field holds one of those enum values.
		/// </summary>
		[HideInInspector]
		public Sequence sequence;
		/// <summary>
		/// Unlike the other step enums, None here is 0. The field's default value therefore is None
		/// without any assignment.
		/// </summary>
		public enum Sequence
		{
			None,
			SubjugationStart,
			SubjugationSkip,
			FadeOutStart,
			FadeOutWait,
			End,
		}
	}
	[SerializeField]
	private RaidSubjugationSuccess raidSubjugationSuccess;

	[SerializeField]
	private GameObject QuestClearCam;
	public GameObject QuestClearPrefab = null;
	[HideInInspector]
	public QuestClearControl QuestClearControl = null;
	private bool questClearStartFlag = false;
	
	private bool m_bRaidSubjugationSkiped = false;

	#endregion

	#region RESOURCES WAIT

	[System.Serializable]
	private class ResourcesWait
	{
		[HideInInspector]
		public Typedefine.Sequence sequence;
		[HideInInspector]
		public ResourcesWait.SequenceID retryTarget;
		/// <summary>
		/// UpdateResourcesWait relies on this order. Each Wait and Retry step falls to its default
		/// branch, which moves to the next value. Trace: MapCreate(0) goes to MapCreateWait(1),
		/// then MapRetry(2), then BGMCreate(3), and so on, up to EnemyRetry(14) and
		/// EffectCreate(15). EffectCreate jumps to BattleSetting(18), which moves to End(19), and
		/// End switches the scene to BattleStart. Inserting or reordering members changes where
		/// each default step lands.
		/// </summary>
		public enum SequenceID
		{
			MapCreate,
			MapCreateWait,
			MapRetry,
			BGMCreate,
			BGMCreateWait,
			BGMRetry,
			ChipCreate,
			ChipCreateWait,
			ChipRetry,
			PlayerCreate,
			PlayerCreateWait,
			PlayerRetry,
			/// <summary>
			/// This step rebuilds the global enemy table from every grid with a nonzero EnemyNum1
			/// and gives entry i a round count of (table count - i). Example: three such grids with
			/// the current one second gives encounterIndex 1 and rounds 3, 2, 1. StartFinish then
			/// sees round 2 &gt; 1, moves gridIndex forward and loads FieldScene. At the last grid
			/// the round is 1, so it loads QuestResultScene. If the current grid has no enemies,
			/// the index stays -1 and StartFinish goes to QuestResultScene.
			/// </summary>
			EnemyCreate,
			EnemyCreateWait,
			EnemyRetry,
			EffectCreate,
			ImpossibleRestoration,
			RetryWait,
			BattleSetting,
			End,

			None = -1
		}
	}
	[SerializeField]
	private ResourcesWait resourcesWait;

	#endregion

	#region RESULT

	private Parameter.Stage.Information stageInformation;

	[System.Serializable]
	private class Result
	{
	}
	[SerializeField]
	private Result result;
	private BattleResultUI resultUIScript;

	#endregion

	#region RESUME BATTLE

	[System.Serializable]
	private class ResumeBattle
	{
		[HideInInspector]
		public Typedefine.Sequence sequence;
		[HideInInspector]
		public System.Collections.Generic.List<System.Action> sequenceMethod;

		public enum SequenceID
		{
			ResumeDialog,
			ResumeDialog_End,

			None = -1
		}
	}
	[SerializeField]
	private ResumeBattle resumeBattle;

	#endregion

	#region STATE

	/// <summary>
	/// The numeric values are indexes into state. The order of the Add calls in CallAwake must
	/// match this enum, because NextState passes the value through unchanged.
	/// </summary>
	private enum StateID
	{
		ResourcesWait,
		BattleStart,
		/// <summary>
		/// UpdatePlayable leaves for Conclusion once enemyManager reports IsLoseAll. Before that it
		/// calls SetEnemyDead, which adds Time.time once for each enemy in the current encounter.
		/// </summary>
		Playable,
		FriendAttack,
		QTE,
		ConfirmRevive,
		Conclusion,
		Result,
		/// <summary>
		/// StartFinish reads the round of the current encounter and loads FieldScene or
		/// QuestResultScene from there.
		/// </summary>
		Finish,
		BossEncount,
		MenuWindow,
		ResumeBattle,
		RaidFirstEncount,
		RaidSubjugationSuccess,
		RaidResult,
		/// <summary>
		/// (int)Max is 15, the number of Add calls in CallAwake. Max and None have no registered
		/// handlers, so they are not valid arguments for NextState.
		/// </summary>
		Max,

		None = -1
	}

	#endregion
	#region CALLBACK

	private delegate void GetTex2d( Texture2D _tex2d );

	#endregion

	#region NATIVE

	/// <summary>
	/// The State object is constructed with ResourcesWait (0) as its starting index, before any
	/// handlers are added. The Add calls that follow must therefore stay in StateID order.
	/// </summary>
	protected override void CallAwake()
	{
		// One entry per StateID, in the enum's order, so a StateID indexes its methods.
		this.state = new Typedefine.State((int)StateID.ResourcesWait);
		this.state.Add(this.StartResourcesWait, this.UpdateResourcesWait, this.EndResourcesWait, this.MessageControlResourcesWait);
		this.state.Add(this.StartBattleStart, this.UpdateBattleStart, this.EndBattleStart, this.MessageControlBattleStart);
		this.state.Add(this.StartPlayable, this.UpdatePlayable, this.EndPlayable, this.MessageControlPlayable);
		this.state.Add(this.StartFriendAttack, this.UpdateFriendAttack, this.EndFriendAttack, this.MessageControlFriendAttack);
		this.state.Add(this.StartQTE, this.UpdateQTE, this.EndQTE, this.MessageControlQTE);
		this.state.Add(this.StartConfirmRevive, this.UpdateConfirmRevive, this.EndConfirmRevive, this.MessageControlConfirmRevive);
		this.state.Add(this.StartConclusion, this.UpdateConclusion, this.EndConclusion, this.MessageControlConclusion);
		this.state.Add(this.StartResult, this.UpdateResult, this.EndResult, this.MessageControlResult);
		this.state.Add(this.StartFinish, this.UpdateFinish, this.EndFinish, this.MessageControlFinish);
		// BossEncount is registered ninth because StateID.BossEncount is 9. Registration follows
		// the enum, not the order in which states run in a battle.
		this.state.Add(this.StartBossEncount, this.UpdateBossEncount, this.EndBossEncount, this.MessageControlBossEncount);
		this.state.Add(this.StartMenuWindow, this.UpdateMenuWindow, this.EndMenuWindow, this.MessageControlMenuWindow);
		this.state.Add(this.StartResumeBattle, this.UpdateResumeBattle, this.EndResumeBattle, this.MessageControlResumeBattle);
		this.state.Add(this.StartRaidFirstEncount, this.UpdateRaidFirstEncount, this.EndRaidFirstEncount, this.MessageControlRaidFirstEncount);
		this.state.Add(this.StartRaidSubjugationSuccess, this.UpdateRaidSubjugationSuccess, this.EndRaidSubjugationSuccess, this.MessageControlRaidSubjugationSuccess);
		this.state.Add(this.StartRaidResult, this.UpdateRaidResult, this.EndRaidResult, this.MessageControlRaidResult);
	}
	protected override void CallStart()
	{
	}
	/// <summary>
	/// The per-frame hook for the scene. UpdateBattleStart, UpdateConclusion and UpdateResult each
	/// request their next state with no condition, so those states pass through as soon as State
	/// performs the switch.
	/// </summary>
	protected override void CallUpdate()
	{
		this.state.Update();
	}
	private void LateUpdate()
	{
	}
	/// <summary>
	/// Which handler gets the message depends only on the current state. The same string can be
	/// handled differently, or ignored, in different states.
	/// </summary>
	protected override void CallMessage( string message, object parameter )
	{	
		this.state.MessageControl(message, parameter);
	}
	protected override void CallDialogLock()
	{
	}
	protected override void CallDialogUnlock()
	{
	}
	private void OnDestroy()
	{
	}

	#endregion

	#region STATE METHOD

	/// <summary>
	/// Changes state by casting the StateID to int and passing it to state. Only values from
	/// ResourcesWait (0) to RaidResult (14) have registered handlers.
	/// </summary>
	private void NextState( BattleScene.StateID _next )
	{
		this.state.Next((int)_next);
	}

	#endregion
}
