/*
 * Drives the item-result screen's sequence of presentation steps: thumbnails opening, screen
 * scrolls, telop effects and full-screen cut-ins. Each step is a DirectionObjectBase subclass held
 * in directionList, with currentDirection alongside. The State values list the screen's stages in
 * declaration order: waiting, three resource-load stages each followed by a wait, creating,
 * sliding the window in, playing directions, then stopping and ending. thumbnailNum, which starts
 * at the one-page count, sets how many thumbnail frames are made, and thumbnailList keeps the
 * created thumbnails. A step's Play starts its effect, and FinishDirection only marks it finished.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Talreria.Common.O;

public class ItemResultStartControl : MonoBehaviour
{
	#region 定数
	private const int THUMBNAIL_FRAME_NUM = 20;
	/// <summary>
	/// 20 is the larger frame count and 15 the one-page count; thumbnailNum starts at 15.
	/// </summary>
	private const int THUMBNAIL_FRAME_NUM_1PAGE = 15;
	#endregion

	#region Enum
	// サムネイル数によってサムネイルフレームの作成数変更するためにモードを用意
	public enum ItemResultType
	{
		Normal = 0,
		SpecialBonus,
		AreaResultBonus,
		AreaClearBonus,
	}

	public enum State
	{
		Wait,
		ResourceLoad,
		ResourceLoadWait,
		ResourceLoad2,
		ResourceLoad2Wait,
		ResourceLoad3,
		ResourceLoad3Wait,
		Create,
		WindowSlideInStart,
		WindowSlideInWait,
		PlayDirection,
		PlayDirectionWait,
		Stop,

		End,

		Max,
	}

	#endregion

	#region インスペクタで設定するメンバ
	[SerializeField]
	public GameObject				thumbnailPrefab;
	[SerializeField]
	private GameObject				window;
	[SerializeField]
	private GameObject				windowTitle;
	[SerializeField]
	private Sprite					windowFrame;
	[SerializeField]
	private UIButton				uiEndButton;
	[SerializeField]
	private GameObject				title;
	[SerializeField]
	private Sprite[]				fadeTargetSprite;
	[SerializeField]
	private GameObject				scrollObj;
	[SerializeField]
	private GameObject				cameraObj;
	[SerializeField]
	private GameObject				scrollTarget;
	[SerializeField]
	private GameObject				scrollBar;
	#endregion

	#region メンバ変数

	// 生成したサムネイルのリスト.
	public List<ItemResultThumbnail> thumbnailList = new List<ItemResultThumbnail>();
	// 遷移先.
	public State nextState = State.Wait;
	// スクロール押したか
	private bool isScrolled = false;
	private float localTimer;

	// メンバ変数.
	private List<QuestResultScene.Communication.QuestResultUiItem> uiItems;
	private GlobalTutorial.PlayerList tutorialPlayer;
	public int mesetaValue;
	private float resWaitStartTime;
	public List<DirectionObjectBase>	directionList = new List<DirectionObjectBase>();
	public int currentDirection;

	// 各リザルト毎に変更
	private int thumbnailNum = THUMBNAIL_FRAME_NUM_1PAGE;

	// リソース待ち.
	private QuestResultScene.ResourcesWait resourceWait;
	// 現在のサムネイル番号.
	private int currentThumbIndex;

	public int currentThumbIdx
	{
		set
		{
		}
	}

	#region ディレクションオブジェクト定義
	public class DirectionObjectBase
	{
		/// <summary>
		/// Set by FinishDirection. No subclass in the shown code overrides FinishDirection, so
		/// calling it only sets this flag.
		/// </summary>
		protected bool finish = false;
		/// <summary>
		/// The base Play does nothing, so a plain DirectionObjectBase is a step with no effect.
		/// </summary>
		public virtual void Play(){}
		public virtual void FinishDirection(){	finish = true;	}
	}
	public class DirectionThumbnail:DirectionObjectBase
	{
		public ItemResultThumbnail thumbnail;
		public DirectionThumbnail(ItemResultThumbnail _thumbnail)	{	thumbnail = _thumbnail;	}
		public override void Play()
		{
			// Opening is delegated to the thumbnail's own state machine through ChangeState.
			thumbnail.ChangeState(ItemResultThumbnail.ThumbnailData.State.Open);
		}
	}
	private delegate void PlayDirectionDelegate();
	private delegate bool IsPlayFinishDelegate();
	private class DirectionScroll:DirectionObjectBase
	{
		private PlayDirectionDelegate		funcPlay;
		private IsPlayFinishDelegate		funcIsFinish;
		/// <summary>
		/// Play calls the first delegate, so it must not be null; the second is stored with it.
		/// </summary>
		public DirectionScroll(PlayDirectionDelegate func0, IsPlayFinishDelegate func1)	{	funcPlay = func0;	funcIsFinish = func1;	}
		public override void Play()
		{
			funcPlay();
		}
	}
	private class DirectionTelop:DirectionObjectBase
	{
		private Talreria.Common.O.Quest.ResultType resultType;
		public DirectionTelop(Talreria.Common.O.Quest.ResultType type, int meseta = 0)
		{
			resultType = type;
		}
		public override void Play()
		{
			GameObject telopAnim = null;
			// Each handled result type loads its own effect prefab from Resources. The two coin
			// types also play a sound and open a coin dialog with its button disabled.
			switch(resultType)
			{
			case Talreria.Common.O.Quest.ResultType.AreaResult:
				telopAnim = (GameObject)Resources.Load("Prefabs/LayoutPrefabs/Effect02/Eff_2D_Quest_CompleteBonus/Eff_2D_Quest_CompleteBonus_result");
				break;
			case Talreria.Common.O.Quest.ResultType.AreaClear:
				telopAnim = (GameObject)Resources.Load("Prefabs/LayoutPrefabs/Effect02/Eff_2D_Quest_CompleteBonus/Eff_2D_Quest_CompleteBonus_daily");
				break;
			case Talreria.Common.O.Quest.ResultType.RappyCoins:
				telopAnim = (GameObject)Resources.Load("Prefabs/LayoutPrefabs/Effect02/Eff_2D_Quest_CompleteBonus/Eff_2D_Quest_CompleteBonus_MobaCoin");
				AudioController.Play( "Layout/SE_BARIERE" );
				ExTrialCoinGetDialog dialog = WebCommonReceive.InstantiateCommonDialog<ExTrialCoinGetDialog>(WebCommonReceive.INSTANCE_DIALOG_NAME.EX_TRIAL_COIN_GET_DIALOG);
				dialog.Messages = "mobaCoinトライアルのポイントです。\nシングルモードを引き続き楽しむと\n報酬と交換できます！";
				dialog.ButtonEnabled = false;
				dialog.show();
				break;
			case Talreria.Common.O.Quest.ResultType.RappyCoinsParts:
				telopAnim = (GameObject)Resources.Load("Prefabs/LayoutPrefabs/Effect02/Eff_2D_Quest_CompleteBonus/Eff_2D_Quest_CompleteBonus_MobaCoin_piece");
				AudioController.Play( "Layout/SE_BARIERE" );
				ExTrialCoinGetDialog dialog2 = WebCommonReceive.InstantiateCommonDialog<ExTrialCoinGetDialog>(WebCommonReceive.INSTANCE_DIALOG_NAME.EX_TRIAL_COIN_GET_DIALOG);
				dialog2.Messages = "mobaCoinトライアルのポイントです。\nシングルモードを引き続き楽しむと\n報酬と交換できます！";
				dialog2.ButtonEnabled = false;
				dialog2.show();
				break;
			case Talreria.Common.O.Quest.ResultType.Meseta:
				telopAnim = (GameObject)Resources.Load("Prefabs/LayoutPrefabs/Effect02/Eff_2D_Quest_CompleteBonus/Eff_2D_Quest_CompleteBonus_MobaCoin_exchange");
				break;
			}
			// A result type outside these five, or a prefab missing from Resources, leaves
			// telopAnim null, and Unity's Instantiate throws when given a null original.
			GameObject obj = GameObject.Instantiate(telopAnim) as GameObject;
			// The instance has no parent, so this puts it at the world origin.
			obj.transform.position = new Vector3(0,0,0);
		}
	}
	private class DirectionCutIn:DirectionObjectBase
	{
		ItemResultThumbnail.ThumbnailData	thumbnailData;
		public DirectionCutIn(ItemResultThumbnail.ThumbnailData _thumbnailData)
		{
			thumbnailData = _thumbnailData;
		}
		public override void Play()
		{
			GameObject anim = null;
			// Chip returns without any cut-in. Any type not listed leaves anim null, which the
			// check below skips.
			switch(thumbnailData.symbolType)
			{
			case QuestResultScene.Communication.SymbolType.Apparel:
			case QuestResultScene.Communication.SymbolType.Chara:
				if((Resources.Load("RESULT_DATA/Data/Item"+thumbnailData.itemNO,typeof(GameObject))) != null)
				{
					anim = GameObject.Instantiate(Resources.Load("RESULT_DATA/Data/Item"+thumbnailData.itemNO,typeof(GameObject))) as GameObject;
				}
				break;
			case QuestResultScene.Communication.SymbolType.Exclusive:
				// Exclusive items try the plain path first and then fall back to a name with
				// rarity + 1 appended, so item 42 with rarity 2 tries Gacha42 and then Gacha42_3.
				if((Resources.Load("RESULT_DATA/WeaponGacha/Gacha"+thumbnailData.itemNO,typeof(GameObject))) != null)
				{
					anim = GameObject.Instantiate(Resources.Load("RESULT_DATA/WeaponGacha/Gacha"+thumbnailData.itemNO,typeof(GameObject))) as GameObject;
				}
				else
				{
					if((Resources.Load("RESULT_DATA/WeaponGacha/Gacha"+thumbnailData.itemNO+"_"+((int)(thumbnailData.rarity + 1)),typeof(GameObject))) != null)
					{
						anim = GameObject.Instantiate(Resources.Load("RESULT_DATA/WeaponGacha/Gacha"+thumbnailData.itemNO+"_"+((int)(thumbnailData.rarity+1)),typeof(GameObject))) as GameObject;
					}
				}
				break;
			case QuestResultScene.Communication.SymbolType.Chip:
				return;
			}
			if(anim != null)
			{
				// The localPosition set below replaces this position, because an unparented
				// object's local and world positions are the same, so Z ends at 0.
				anim.transform.position = new Vector3(0,0,2);
				anim.transform.localScale = new Vector3(30f,21.428574f,1f);
				Rect rect = Configuration.ScreenRect;
				// Centres the cut-in on Configuration.ScreenRect with Y negated. A rect at (0, 0)
				// sized 1136 by 640 gives (568, -320, 0).
				anim.transform.localPosition = new Vector3(rect.x + rect.width / 2.0f, -rect.y - rect.height / 2.0f, 0);
			}
		}
	}
	#endregion

	#endregion

	#region UI設定ファンクション

	// リソースロード.
	public void SetResourceWait(QuestResultScene.ResourcesWait _resourceWait)
	{
	}

	// ボタンテキスト.
	public void SetButtonText(string str)
	{
	}

	// タイトル表示.
	public void ShowTitle(bool show)
	{
	}

	// ExitAnimation
	public void DisableThumbnailWindow(bool _bTitleHide, Action _callback = null)
	{
	}

	// サムネイルフレームON.
	public void EnableThumbnailWindow(bool _bTitleShow, float waitSec = 0, Action _callback = null)
	{
	}

	// 状態変更.
	public void ChangeState(State _state)
	{
	}

	// ディレクションスキップ.
	public void FinishCurrentDirection(bool showWindow)
	{
	}

	// ディレクション処理.
	public void SetUiItems(ref List<QuestResultScene.Communication.QuestResultUiItem> _uiItems)
	{
	}

	public void ShowButton(bool show)
	{
	}
	#endregion

	#region MonoBehaviourメソッド.

	/// <summary>
	/// 初回フレーム更新前処理		.
	/// </summary>
	private void Start()
	{
	}

	/// <summary>
	/// サムネイル作成		.
	/// </summary>
	private void CreateThumbnailData()
	{
	}

	/// <summary>
	/// サムネイルのフレーム作成		.
	/// </summary>
	private void AddEmptyFrame(int index)
	{
	}

	/// <summary>
	/// フレーム毎の更新処理.
	/// </summary>
	private void Update()
	{
	}

	/// <summary>
	/// 使用ディレクションの取得
	/// </summary>
	private void CreateDirectionList()
	{
	}

	/// <summary>
	/// 画面スクロールさせるディレクション
	/// </summary>
	private void ScrollDirection()
	{
	}

	/// <summary>
	/// サムネイル追加処理.
	/// </summary>
	private void AddThumbnail(int index)
	{
	}

	private void UpdateDirection()
	{
	}

	#endregion

	#region コルーチン
	/// <summary>
	/// リソースロードコルーチン	.
	/// </summary>
	private IEnumerator LoadResourcesCoroutine()
	{
		yield break;
	}
	#endregion

}
