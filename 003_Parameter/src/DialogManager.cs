/*
 * Tracks one open dialog at a time and routes button notification keys to the callbacks that the
 * caller attached to it. A caller fills a BasePattern, or one of its subclasses, with text, a
 * ButtonID layout and callbacks, then passes it to Open on the lazily created Instance. Open
 * records the pattern as current, logs it, sets up captions for the custom button layouts and
 * fires its open callback. When a button reports one of the Msg keys, ButtonMessage finds the
 * matching callback on the current pattern and runs it. Close clears the current pattern before
 * running its close callback, so that callback can open the next dialog. currentBasePattern is the
 * state that Open, Close, ButtonMessage and CurrentDialog share.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using _PDefinition;
using PresetResource;

public class DialogManager : MonoBehaviour
{		
	/// <summary>
	/// ButtonMessage compares these keys by exact string. Because they are const, they can serve as
	/// case labels there. A sender that hard-codes the text must match it character for character,
	/// so changing a value here stops any sender that still uses the old text from matching.
	/// </summary>
	public const string MsgDialogOpen			= "UIDialogOpen";				//ダイアログオープン通知キー
	public const string MsgDialogClose			= "UIDialogClose";				//ダイアログクローズ通知キー
	public const string MsgYesButton			= "UIDialogYesButton";			//[はい]ボタン通知キー
	public const string MsgNoButton				= "UIDialogNoButton";			//[いいえ]ボタン通知キー
	public const string MsgCloseButton			= "UIDialogCloseButton";		//[閉じる]ボタン通知キー
	public const string MsgOkButton				= "UIDialogOkButton";			//[OK]ボタン通知キー
	public const string MsgReturnButton			= "UIDialogReturnButton";		//[戻る]ボタン通知キー
	public const string MsgRegisterButton		= "UIDialogRegisterButton";		//[登録]ボタン通知キー
	public const string MsgExpandButton			= "UIDialogExpandButton";		//[拡大]ボタン通知キー
	public const string MsgLabButton			= "UIDialogLabButton";			//[ラボへ]ボタン通知キー
    public const string MsgShopButton			= "UIDialogShopButton";			//[ショップへ]ボタン通知キー
    /// <summary>
    /// ButtonMessage has no case for the gauge, progress and tips keys below, so passing one of
    /// them to ButtonMessage runs nothing.
    /// </summary>
    public const string MsgGaugeFull			= "UIDialogGaugeFull";			//操作プロテクタゲージ満タン
    public const string MsgGaugeEmpty			= "UIDialogGaugeEmpty";			//操作プロテクタゲージ0
	public const string MsgProgressClick		= "UIGuideBGCollision";			//進捗の吹き出しウィンドウが押された
	public const string MsgTipsChangeTimer		= "UIDialogTipsChangeTimer";	//進捗の吹き出しウィンドウの時間タイマー
	public const string MsgTutorialButton		= "UIDialogTutorialButton";		//チュートリアルの次へボタンが押された
    public const string MsgTutorialLast         = "UIDialogTutorialLast";       //チュートリアルの閉じるボタンが押された
    public const string MsgFukkatsuButton		= "UIDialogFukkatsuButton";		//[復活して続ける]ボタンが押された
    public const string MsgRetireButton		    = "UIDialogRetireButton";		//[リタイアする]ボタンが押された
    public const string MsgRappyCoinButton      = "UIDialogRappyCoinButton";    //<<ゲームが再開されました>>（使用仕様スペックルール５）<<RAPPYコインを持っている場合>>「はい」ボタンが押された
    public const string MsgScapeDollButton      = "UIDialogScapeDollButton";    //<<ゲームが再開されました>>（使用仕様スペックルール５）<<RAPPYコインを持っていないないかつ、スケアドールを持っている場合>>「スケアドールを使用する」ボタンが押された
    public const string MsgACButton             = "UIDialogACButton";           //<<ゲームが再開されました>>（使用仕様スペックルール５）<<RAPPYコインを持っていないないかつ、ACを持っている場合>>「ACを使用する」ボタンが押された
    public const string MsgBackButton           = "UIDialogBackButton";
    public const string MsgPremiumYesButton     = "UIDialogPremiumYesButton";   //プレミアムブレスレット使用確認
    public const string MsgPremiumNoButton      = "UIDialogPremiumNoButton";    //No
    public const string MsgDLItemIconButton     = "UIDialogDLItemIconButton";   //<<アイテムデータのダウンロード>>
    public const string MsgDLCharaDataButton    = "UIDialogDLCharaDataButton";  //<<キャラクターデータのダウンロード>>
    public const string MsgDLAllButton          = "UIDialogDLAllButton";        //<<すべてダウンロード>>
    public const string MsgFirstButton          = "UIDialogFirstButton";        //3selectボタン左側
    public const string MsgSecondButton         = "UIDialogSecondButton";       //3selectボタン中央
    public const string MsgThirdButton          = "UIDialogThirdButton";        //3selectボタン右側
    public const string MsgSelafyBalClick       = "UISelafyBalloonCollision";   //セラフィ吹き出し(UITutorialGuide側から送られてくるKEY)
    public const string MsgSelafyImgClick       = "UISelafyImageCollision";     //セラフィ吹き出し(UITutorialGui側から送られてくるKEY(画像付きダイアログ))
    public const string MsgCohenImgClick        = "UICohenImageCollision";      //<<CotoiとDonovanの吹き出し>>
    public const string MsgTutorialGuide        = "UITutorialGuideCollision";
    public const string MsgOK2Button            = "UIDialogOK2Button";          //OKボタンが２個あるので
    public const string MsgQuestRetireButton    = "UIQuestRetireButton";        //リタイアボタン
    public const string MsgOptionDlgButton      = "UIOptionButton";             //オプションボタン
    public const string MsgOptionSetDefault     = "UIOptionDefaultButton";      //オプション初期化ボタン
    public const string MsgLoginBonusClick      = "UILoginBonusCollision";      //<<ログインボーナス画面>>
    public const string MsgLoginBonusClose      = "UILoginBonusCloseButton";    //<<ログインボーナス画面>>
    /// <summary>
    /// Long-press keys for six item icons. The number in each value is one higher than the
    /// constant's suffix: for example, MsgRewardDetail0 is ItemIcon_01_@Long and MsgRewardDetail5
    /// is ItemIcon_06_@Long.
    /// </summary>
    public const string MsgRewardDetail0      	= "ItemIcon_01_@Long";              //アイテムのアイコン長押し
    public const string MsgRewardDetail1      	= "ItemIcon_02_@Long";
    public const string MsgRewardDetail2      	= "ItemIcon_03_@Long";
    public const string MsgRewardDetail3      	= "ItemIcon_04_@Long";
    public const string MsgRewardDetail4      	= "ItemIcon_05_@Long";
    public const string MsgRewardDetail5      	= "ItemIcon_06_@Long";
    public const string MsgUseOPFullRecoveryPassButton = "UIDialogUseFullRecoveryPass";    //<<もちものが満タンです>>
    public const string MsgUseOP1ptRecoveryPassButton = "UIDialogUse1ptRecoveryPass";      //<<もちものが満タンです>>
    public const string MsgOP1ptRecoveryUseNumUp      	= "UIDialogOP1ptRecoveryUseNumUp";
    public const string MsgOP1ptRecoveryUseNumDown      = "UIDialogOP1ptRecoveryUseNumDown";

	private bool isPossibleOpen;
	private GameObject dialogObject;
	private GameObject dialogQuestLoadTipsObject;
	/// <summary>
	/// Holds the pattern from the latest Open. It is null before any Open and after Close.
	/// CurrentDialog returns it, and ButtonMessage reads its callbacks.
	/// </summary>
	private BasePattern currentBasePattern;
	private LayerMask saveLayerMask;
	private LayerMask dialogLayerMask;
	private bool isPossibleSystemOpen;
	public bool isSystemDialog;
	private GameObject systemDialogObject;
	private LayerMask saveSystemLayerMask;
	private LayerMask systemDialogLayerMask;
	private bool isFade;
	private float fadeAlfa;
	private bool isViewFrame;
	private Stack dialogStack;

    /// <summary>
    /// 下側に出るボタンのタイプ
    /// </summary>
    public enum ButtonID
    {
        YesNo,			// はい どちらでもない いいえ
		Close,			// どちらでもない 閉じる
		OkReturn,		// 戻る どちらでもない OK
		RegisterReturn,	// 戻る どちらでもない 登録
        Tutorial,       // 次へ どちらでもない 閉じる
        ScapeDoll,      // スケアドールある事によって変化するボタン（復活して続ける、リタイア、スケアドールを使う）
        /// <summary>
        /// Open treats YesNoCustom and TripleCustom specially, passing ButtonText and
        /// ButtonTextSize to the matching custom button component. Open only logs every other
        /// value.
        /// </summary>
        YesNoCustom,    // はい どちらでもない いいえ
        TripleCustom,   // 左 中央 右
        OK,				// OKのみ
        ACCharge,       // (RappyCoinを使う・ACを購入する)・戻る
        ChangeCharacter,//アイテム使用する・使用しない 誰が装備しているか通知、何を装備しているか通知
        None,
    }
    /// <summary>
    /// 敵チュートリアル用BG画像
    /// </summary>
    public enum TutorialBGImage
    {
        Selafy,             //セラフィ BG
        Cohen,              //コーエン BG
        CohenAndDonovan,    //コーエンとドノバン BG
        NonCharacterBG      //BGなし
    }
    /// <summary>
    /// 表情ウィンドウ
    /// </summary>
    public enum TutorialFaceWindow
    {
        /// <summary>
        /// Giving None an explicit -1 keeps Selafy at 0, so a cast to int gives -1 for no face and
        /// 0 for Selafy.
        /// </summary>
        None = -1,
        Selafy
    }

    /// <summary>
    /// オプション画像
    /// </summary>
    public enum TutorialOptionImage
    {
        /// <summary>
        /// With None at -1, MessagePack casts to 0 and Chip casts to 1.
        /// </summary>
        None = -1,      //表示なし
        MessagePack,    //メッセージパックオーダーダイアログ
        Chip            //チップ説明画像
    }

    /// <summary>
    /// チュートリアル画像タイプ：Resources内のもの
    /// </summary>
    public enum TutorialPictureIndexInResources
    {
        tu_05_02_CharaCreate,
    }

    /// <summary>
    /// チュートリアル画像タイプ オーバー
    /// </summary>
    public class TutorialPictureIndex
    {
        /// <summary>
        /// Texture path for this picture. The static instances below are built by the type's static
        /// field initializers before the first use of any of those fields. Each StringTable.Get
        /// call therefore runs once, and its result stays fixed in its field from then on.
        /// </summary>
        public string str = "";											//ローカライズ対象のテクスチャパス

        /// <summary>
        /// This entry is left null, so reading tu_00_JustAttack.str throws NullReferenceException;
        /// test it for null before use.
        /// </summary>
        public static TutorialPictureIndex tu_00_JustAttack = null;
        public static TutorialPictureIndex tu_01_Chip        = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 0));
        public static TutorialPictureIndex tu_02_ChipType    = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 1));
        /// <summary>
        /// Some entries, like this one, take a fixed path string instead of a StringTable lookup,
        /// so their path does not depend on the table's contents.
        /// </summary>
        public static TutorialPictureIndex tu_05_02_CharaCreate = new TutorialPictureIndex("TuImg_05_02_@Setting_Character/01_03");
        public static TutorialPictureIndex wh_01_Item        = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 2));
        public static TutorialPictureIndex wh_05_Fighter     = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 3));
        public static TutorialPictureIndex wh_06_Gunner      = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 4));
        public static TutorialPictureIndex wh_07_Techter     = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 5));
        public static TutorialPictureIndex wh_08_Class       = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 6));
        public static TutorialPictureIndex wh_09_ChipRelease = new TutorialPictureIndex("TuImg_11_Menu_02/009a");
        public static TutorialPictureIndex wh_11_1           = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 7));
        public static TutorialPictureIndex wh_11_2           = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 8));
        public static TutorialPictureIndex wh_11_3_iOS        = new TutorialPictureIndex("TuImg_11_03_Rank_03/00_kisyusikabane");
        public static TutorialPictureIndex wh_12_1           = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 9));
        public static TutorialPictureIndex wh_12_2           = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 10));
        public static TutorialPictureIndex wh_12_3           = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 11));
        public static TutorialPictureIndex wh_12_5_iOS       = new TutorialPictureIndex("TuImg_11_03_Rank_01/00_aftersc");
        public static TutorialPictureIndex wh_12_5           = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 12));
        public static TutorialPictureIndex wh_12_6           = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 13));
        public static TutorialPictureIndex wh_12_7           = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 14));
        public static TutorialPictureIndex wh_12_7_iOS       = new TutorialPictureIndex("TuImg_11_03_Rank_02/00_kinoitti"); 
        public static TutorialPictureIndex wh_13_1           = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 15));
        public static TutorialPictureIndex wh_13_2           = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 16));
        public static TutorialPictureIndex wh_18             = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 17));
        public static TutorialPictureIndex tu_00_1           = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 18));
        public static TutorialPictureIndex wh_12_8           = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 19));
        public static TutorialPictureIndex wh_19             = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 20));
        public static TutorialPictureIndex wh_12_9           = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 21));
        public static TutorialPictureIndex wh_20_1           = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 22));
        public static TutorialPictureIndex wh_20_2           = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 23));
        public static TutorialPictureIndex wh_20_3           = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 24));
        public static TutorialPictureIndex wh_21             = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 25));
        public static TutorialPictureIndex wh_25             = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 26));
        public static TutorialPictureIndex wh_24_4           = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 27));
        public static TutorialPictureIndex wh_24_5           = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 28));
        public static TutorialPictureIndex wh_24_6           = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 29));
        public static TutorialPictureIndex wh_24_9           = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 32));
        public static TutorialPictureIndex wh_24_10          = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 33));
        public static TutorialPictureIndex wh_23_1           = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 34));
        public static TutorialPictureIndex wh_23_2           = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 35));
        public static TutorialPictureIndex wh_22             = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 38));
        public static TutorialPictureIndex wh_27_00          = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 39));
        public static TutorialPictureIndex wh_27_01          = new TutorialPictureIndex("TuImg_27_01_battle_selafy/01");
        public static TutorialPictureIndex wh_27_03          = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 41));
        public static TutorialPictureIndex wh_27_04          = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 42));
        public static TutorialPictureIndex wh_27_05          = new TutorialPictureIndex(StringTable.Get(STRING_CATEGORY.TUTORIAL_BG, 43));
        public static TutorialPictureIndex wh_27_06          = new TutorialPictureIndex("TuImg_27_01_battle_selafy/06");

        /// <summary>
        /// 構築
        /// </summary>
        /// <param name="_str"></param>
        public TutorialPictureIndex(string _str)
        {
            // Stores the path exactly as given, with no check, so a null or empty string passes
            // straight through.
            str = _str;
        }
    }

    /// <summary>
    /// クエストフィールド画像
    /// チュートリアル内で使用
    /// </summary>
    public class FieldPictureIndex
    {
        public const string ef_01 = "ef_01_forest";         //ファーストランド
        public const string ef_02 = "ef_02_volcano";        //ミヘリダムエリア
        public const string ef_03 = "ef_03_frozensoil";     //イースサイド
        public const string ef_04 = "ef_05_cityarea";       //ウエストエンド
        public const string ef_05 = "ef_04_desert";         //サムザニア遺跡
        public const string ef_06 = "ef_06_air";            //飛行場
        public const string ef_07 = "ef_07_remains";        //ナイトライド基地
    }

	/// <summary>
	/// ダイアログパターン
	/// </summary>
	public class BasePattern
	{
		/// <summary>
		/// Open joins Title and Message into its log line. A null value prints as empty text,
		/// because string concatenation treats null as empty.
		/// </summary>
		public string Title;								//タイトル
		public string Message;								//メッセージ
		/// <summary>
		/// Decides whether Open sets up DialogButtonsYesNoCustom, DialogButtonsTripleCustom or
		/// neither.
		/// </summary>
		public ButtonID ButtonID;							//ボタンタイプ
        /// <summary>
        /// ButtonText and ButtonTextSize go unchanged to the custom button component's SetUp. A
        /// null ButtonText only drops the captions from Open's log line.
        /// </summary>
        public string[] ButtonText = null;                  //ボタンの文字
        public float[] ButtonTextSize = null;               //ボタンテキストの大きさ
		public bool IsManualFade;							//フェードをマニュアル制御するか？
		public float FadeAlfa;								//フェードのアルファ値
		/// <summary>
		/// Open runs this as its last step, after the pattern is current and any custom buttons are
		/// set up. Inside it, CurrentDialog therefore returns this pattern.
		/// </summary>
		public System.Action OnDialogOpenCallback;			//ダイアログオープン時コールバック
		/// <summary>
		/// Close runs this after currentBasePattern has been cleared. Inside it, CurrentDialog is
		/// null, and an Open made here is not undone when the callback returns.
		/// </summary>
		public System.Action OnDialogCloseCallback;			//ダイアログクローズ時コールバック
		/// <summary>
		/// ButtonMessage picks callbacks such as these by the key of the pressed button. A callback
		/// left null is skipped without error, so a dialog need only set the ones its buttons use.
		/// </summary>
		public System.Action OnYesCallback;					//はい押下時コールバック
		public System.Action OnNoCallback;					//いいえ押下時コールバック
		public System.Action OnCloseCallback;				//閉じる押下時コールバック
		public System.Action OnOkCallback;					//OK押下時コールバック
		public System.Action OnReturnCallback;				//戻る押下時コールバック
		public System.Action OnRegisterCallback;			//登録押下時コールバック
		public System.Action OnExpandCallback;				//拡大押下時コールバック
		public System.Action OnLabCallback;					//ラボへ押下時コールバック
		public System.Action OnShopCallback;				//ショップへ押下時コールバック
		public System.Action OnProgressClickCallback;		//クエスト選択画面での背景をクリック時
		public System.Action OnProgressGaugeFullCallback;	//操作プロテクターゲージが１００の時
		public System.Action OnProgressGaugeEmptyCallback;	//操作プロテクターゲージが０の時
		public System.Action OnTutorialCallback;			//チュートリアルの次へボタンが押された時
        public System.Action OnFukkatsuCallback;			//[復活して続ける]ボタンが押された時
        public System.Action OnRetireCallback;			    //[リタイアする]ボタンが押された時
        public System.Action OnUseRappyCoinCallback;        //<<ゲームが再開されました>> <<RAPPYコインを持っている場合>>「はい」ボタンが押された
        public System.Action OnUseScapeDollCallback;        //<<ゲームが再開されました>> <<RAPPYコインを持っていないないかつ、スケアドールを持っている場合>>「スケアドールを使用する」ボタンが押された
        public System.Action OnUseACCallback;               //<<ゲームが再開されました>> <<RAPPYコインを持っていないないかつ、ACを持っている場合>>「ACを使用する」ボタンが押された
        public System.Action OnUsePremiumYesCallback;       //プレミアムブレスレット使用確認Yes
        public System.Action OnUsePremiumNoCallback;        //No
        public System.Action OnDLItemIconCallback;          //<<アイテムデータのダウンロード>>
        public System.Action OnDLCharaDataCallback;         //<<キャラクターデータのダウンロード>>
        public System.Action OnDLAllCallback;               //<<すべてダウウンロード>>
        public System.Action OnFirstCallback;               //3selectボタン左側
        public System.Action OnSecondCallback;              //3selectボタン中央
        public System.Action OnThirdCallback;               //3selectボタン右側
        public System.Action OnSelafyCallback;              //Selafyチュートリアル使用
        public System.Action OnCohenCallback;               //コーエンとドノボンのチュートリアルウィンドウ
        public System.Action OnOK2Callback;                 //OKボタンが２個あるので
        public System.Action OnQuestRetireButtonCallback;   //リタイアボタン
        public System.Action OnOptionButtonCallback;        //オプションボタン
        public System.Action OnOptionSetDefaultBtnCallback; //初期化ボタン
        public System.Action OnLoginBonusCallback;          //<<ログインボーナス画面>>
        /// <summary>
        /// Unlike the other callbacks, this one takes an int. ButtonMessage only selects
        /// parameterless System.Action fields, so it never runs this one.
        /// </summary>
        public System.Action<int> OnRewardDetailInfoCallback; //アイテムのアイコン長押し
        // オーバーポテンシャル回復アイテムダイヤログ>>
        public System.Action OnUseOPFullRecoverPassCallback;        // オーバーポテンシャル回復アイテムダイヤログの全回復パス使用ボタンコールバック
        public System.Action OnUseOP1ptRecoverPassCallback;        // オーバーポテンシャル回復アイテムダイヤログの1OP回復パス使用ボタンコールバック
        public System.Action OnOP1ptRecoveryUseNumUpCallback;        // オーバーポテンシャル回復アイテムダイヤログのアップボタンコールバック
        public System.Action OnOP1ptRecoveryUseNumDownCallback;        // オーバーポテンシャル回復アイテムダイヤログのダウンボタンコールバック
        // オーバーポテンシャル回復アイテムダイヤログ<<
    }

	/// <summary>
	/// ダイアログパターン通常
	/// </summary>
	public class Normal : BasePattern
	{
	}

    /// <summary>
    /// ダイアログパターンシステムバックボタン
    /// </summary>
    public class BackButton : BasePattern
    {
    }

	/// <summary>
	/// ダイアログパターンシステムエラー
	/// </summary>
	public class SystemError : BasePattern
	{
	}

	/// <summary>
	/// ダイアログパターンスクロールリスト
	/// </summary>
	public class Scroll : BasePattern
	{
	}

	/// <summary>
	/// ダイアログパターンクレジット
	/// </summary>
	public class Credit : BasePattern
	{
	}

	/// <summary>
	/// ダイアログパターンフルダウンロード
	/// </summary>
	public class Fulldownload : BasePattern
	{
		/// <summary>
		/// Open, Close and ButtonMessage see every dialog as a BasePattern and read none of the
		/// extra fields that subclasses such as this one add.
		/// </summary>
		public bool IsDownloadedFull;			//フルダウンロード終了しているか
		public bool IsDownloadedItemIcon;		//アイテムアイコンだけダウンロード済みか
	}

	/// <summary>
	/// ダイアログパターン取得アイテム
	/// </summary>
	public class GetItem : BasePattern
	{
		public string[] ItemNameArray;			//取得したアイテム名
	}

	/// <summary>
	/// ダイアログパターン可変高さ
	/// </summary>
	public class FlexHeight : BasePattern
	{
		public int MaxLineCount;				//最大行数
	}

	/// <summary>
	/// １列入力
	/// </summary>
	public class SingleColumnInput : BasePattern
	{
		public int MaxLineCount;				//最大文字数
	}

	/// <summary>
	/// チップ数オーバー時
	/// </summary>
	public class ChipItemOver : BasePattern
	{
		public bool IsChipOver;					//持ちチップ数オーバーか
		public string OverMessage;				//オーバー時のメッセージ
	}

	/// <summary>
	/// キャラ数オーバー時
	/// </summary>
	public class CharacterChange : BasePattern
	{
	}

    /// <summary>
    /// RAPPYコインかACを使用する
    /// </summary>
    public class UseRappyCoinOrAC : BasePattern
    {
        public string RappyCoinButtonCaption;
        public string ACButtonCaption;
        public string OtherButtonCaption;
        public int RappyCoinUseNum;
        public int ACUseNum;
    }
    /// <summary>
    /// RAPPYコインかスケアドールを使用する
    /// </summary>
    public class UseRappyCoinOrScapeDoll : BasePattern
    {
        public string RappyCoinButtonCaption;
        public string ScapeDollButtonCaption;
        public string QuestRetireButtonCaption;
        public int RappyCoinUseNum;
        public int ScapeDollUseNum;
    }
    // オーバーポテンシャル回復アイテムダイヤログ>>
    public class ConfirmUseOPRecoveryPass : BasePattern
    {
        public string UseFullRecoveryPassButtonCaption;
        public string Use1ptRecoveryPassButtonCaption;
        public string BackButtonCaption;
        public int CurrentOPFullRecoveryPassNum;
        public int CurrentOP1ptRecoveryPassNum;
        public int ConsumeOPRecoveryPassNum;
    }
    public class ChooseOP1ptRecoveryPass : BasePattern
    {
        public string UseButtonCaption;
        public string BackButtonCaption;
        public string UsePassNumSelectorCaption;
        public int CurrentOP1ptRecoveryPassNum;
        public int ConsumeOP;
    }
    // オーバーポテンシャル回復アイテムダイヤログ<<

    /// <summary>
    /// クエスト画面からのメインメニューダイアログ
    /// </summary>
    public class BattleMainMenuDialog : BasePattern
    {
        public string OptionButtonCaption;
        public string QuestRetireButtonCaption;
        public string CloseButtonCaption;
    }
    /// <summary>
    /// オプションが開いている時、音量調整画面でとじるを選択したときにもう一回オプションを表示させるため。
    /// </summary>
    public class BattleOptionDialog : BasePattern
    {
        public AudioSpeaker2D speaker;
        public OptionSlider.CurrentScene currentScene;
    }

    /// <summary>
    /// プレミアムブレスレットの使用
    /// </summary>
    public class UsePremium : BasePattern
    {
        public enum DialogType
        {
            Confirm,    //使用確認
            Fail,       //使用失敗
            Success,    //使用成功
        }
        public DialogType type;
    }

	/// <summary>
	/// クエスト進行中（吹き出し付き）
	/// </summary>
	public class WithTipsBalloon : BasePattern
	{
		public int MaxProgress;			//進捗画面の場合
		public string[] balloonMessage; //吹き出しメッセージ
        public float tipsChangeTimerSpan;//切れ目で吹出しが切り替わる時間
        public bool fromMenuDL;         //RAPPYコインメニューやヘルプのダウンロードからの呼び出しか
    }

	/// <summary>
	/// クエスト進行中（クエストニュース付き）
	/// </summary>
	public class WithQuestTips : BasePattern
	{
		public int MaxProgress;			//進捗画面の場合
		public string balloonMessage;	//クエストニュースメッセージ
		public bool ShowProgressCount;	//進捗を表示するか
        public bool isShowFrame;
	}

	/// <summary>
	/// チュートリアル説明ウィンドウ
	/// </summary>
	public class Tutorial : BasePattern
	{
		public TutorialPictureIndexInResources[] PhotoIdxInResources;	//チュートリアル画像タイプ(リソース用)
		public Texture2D[] PhotoIdx;	//チュートリアル画像
		public string[] Explains;		//表示テキスト
		public int Current;				//現在フォト
        public bool IsViewFrame;        //フレーム表示
	}

	/// <summary>
	/// チュートリアル　セラフィ吹き出し
	/// </summary>
	public class TutorialSelafyBalloon : BasePattern
	{
        public UITutorialSelafy.SelafyImageType Type;   //セラフィ吹き出し側から指定されたチュートリアルの種類
		public string[] Explains;                       //テキスト(複数ページ対応)
        public Texture2D FieldBG;                       //フィールドのテクスチャ
	}

	/// <summary>
	/// チュートリアル　WEBページ表示系
	/// </summary>
	public class WebView : BasePattern
	{
	}

	/// <summary>
	/// チュートリアル　セラフィ吹き出し
	/// </summary>
	public class TutorialSelafyImage : BasePattern
	{
		public string[] Explains;						//テキスト表示用
		public TutorialOptionImage[] OptionImage;   	//追加で画像を表示する場合
		public int Current;								//現在ページ
	}

	/// <summary>
	/// チュートリアル　コーエン吹き出し
	/// </summary>
	public class TutorialCohenImage : TutorialSelafyImage
	{
		/// <summary>
		/// Inherits Explains, OptionImage and Current from TutorialSelafyImage, so a Cohen dialog
		/// can be passed wherever a TutorialSelafyImage is expected.
		/// </summary>
		public TutorialBGImage[] BG;                    //背景関係
		public TutorialFaceWindow[] Face;               //表情ウィンドウ
		public string[] Explains2;                      //センテンス２
		public UITutorialSelafy.Speaker[] Speaker;      //誰が話しているか
	}

	/// <summary>
	/// チュートリアル説明ウィンドウ
	/// </summary>
	public class TutorialGuide : BasePattern
	{
		public UITutorialGuideWindow.PositionType PosType;		//ウィンドウの位置
		public UnityEngine.GameObject[] Targets;				//ターゲットになるもの
		public string[] Explains;								//表示テキスト
		public int ViewStartPage;								//チュートリアルページの開始場所
		public UITutorialGuideCursor.CursorType Type;			//カーソルのタイプ
		public UITutorialGuideCursor.CursorDirection Direction;	//カーソルの方向
		public bool IsAutoClose;								//自動で消えるか
		/// <summary>
		/// This page-end callback belongs to TutorialGuide alone. It is separate from the
		/// BasePattern callbacks that ButtonMessage dispatches.
		/// </summary>
		public System.Action OnPageEndCallback;					//ページが終了した際に呼ばれるコールバック
        public ScreenAnchor.ANCHOR_POINT AnchorPoint;			//アンカー座標
	}

	/// <summary>
	/// ログインボーナス系
	/// </summary>
	public class LoginBonus : BasePattern
	{
		public int days;			//現在の日数
		public int stumpDay;		//押印する名前
		public int page;			//1ページ目(リーガル)か2ページ目(プレミアム)か
		public bool premium;		//プレミアムなのか
		public bool click;			//プレミアム画面のクリック演出かどうか
		public bool close;			//ダイアログをTRUEにしてから閉じる
	}

	/// <summary>
	/// リワード系
	/// </summary>
	public class Reward : BasePattern
	{
		public string questName;			//受注クエストの名前
		public LobbyScene.LobbyRewardInfo rewardInfo;	//リワード情報
		public bool dropRateUp;				//ドロップUP中？
		public int opBonusValue;			//付与されたオーバーポテンシャルボーナス値
		public float opBonusRate;			//付与されたオーバーポテンシャルのクエスト報酬倍率
	}

	/// <summary>
	/// 研磨リザルト
	/// </summary>
	public class GrindItem : BasePattern
	{
		public string GrindItemNameBefore;		//研磨前のアイテム名
		public string GrindItemNameAfter;		//研磨後のアイテム名
	}

	/// <summary>
	/// チップ拡大
	/// </summary>
	public class ExpandChip : BasePattern
	{
		public Texture2D tex;					//拡大するチップのテクスチャ
		public Texture2D defaultTex;			//デフォルトテクスチャ
	}

	/// <summary>
	/// ダイアログスタック
	/// </summary>
	private class DialogStack
	{
		/// <summary>
		/// Pairs a dialog's GameObject with the pattern that configured it; both start as null.
		/// </summary>
		public GameObject obj = null;
		public BasePattern ptn = null;
    }

	/// <summary>Kinds of dialog Dialog.Create makes.</summary>
	public enum DialogType
	{
		Message,
		Error,
	}

	/// <summary>
	/// Backing field for Instance, which is where the code assigns it.
	/// </summary>
	private static DialogManager instance;

	/// <summary>The manager; made on first use, kept across scenes.</summary>
	public static DialogManager Instance
	{
		get
		{
			// Unity overloads == for UnityEngine.Object, so this test is also true after the
			// previous manager's GameObject has been destroyed. In that case a fresh manager is
			// created.
			if (instance == null)
			{
				// The new GameObject has no children at this point. Open's GetComponentInChildren
				// lookups therefore only find button components added to it or under it later.
				GameObject go = new GameObject("DialogManager");
				// Keeps the manager and its current dialog across scene loads. Without this, a
				// scene change would destroy the manager, and the next Instance call would create
				// one with no current dialog.
				DontDestroyOnLoad(go);
				instance = go.AddComponent<DialogManager>();
			}
			return instance;
		}
	}

	/// <summary>The dialog open now, or null.</summary>
	public BasePattern CurrentDialog
	{
		// Returns the field as it is: null before the first Open and after Close.
		get { return currentBasePattern; }
	}

	/// <summary>Opens a dialog and prints it with its buttons.</summary>
	public void Open(BasePattern _pattern)
	{
		// Set first, so the open callback, and any ButtonMessage it triggers, already sees this
		// pattern. Opening while another dialog is current replaces it without running the earlier
		// dialog's OnDialogCloseCallback. _pattern must not be null, because the next line reads
		// its members.
		currentBasePattern = _pattern;
		// Example: Title "Save", Message "Overwrite?", ButtonID YesNoCustom and ButtonText
		// {"Yes","No"} log "[dialog] Save / Overwrite? [YesNoCustom] Yes | No". With ButtonText
		// null, the line ends after the closing bracket.
		Debug.Log("[dialog] " + _pattern.Title + " / " + _pattern.Message + " [" + _pattern.ButtonID + "]"
			+ (_pattern.ButtonText != null ? " " + string.Join(" | ", _pattern.ButtonText) : ""));
		// カスタムボタンの文字と大きさ
		if (_pattern.ButtonID == ButtonID.YesNoCustom)
		{
			// The true argument includes inactive objects, so buttons on a hidden panel are still
			// set up. The search covers this GameObject and its descendants and returns the first
			// match.
			DialogButtonsYesNoCustom buttons = GetComponentInChildren<DialogButtonsYesNoCustom>(true);
			// A missing component is skipped silently; the captions then appear only in the log.
			if (buttons != null) buttons.SetUp(_pattern.ButtonText, _pattern.ButtonTextSize);
		}
		else if (_pattern.ButtonID == ButtonID.TripleCustom)
		{
			DialogButtonsTripleCustom buttons = GetComponentInChildren<DialogButtonsTripleCustom>(true);
			if (buttons != null) buttons.SetUp(_pattern.ButtonText, _pattern.ButtonTextSize);
		}
		// Fired last, so the buttons are already captioned when it runs. If it calls Close, the
		// pattern just set is cleared again.
		if (_pattern.OnDialogOpenCallback != null) _pattern.OnDialogOpenCallback();
	}

	public void Close()
	{
		// Kept in a local because the field is cleared on the next line, and the close callback
		// must still come from the dialog being closed.
		BasePattern closed = currentBasePattern;
		// Cleared before the callback runs. A callback that calls Open therefore keeps its new
		// dialog current. A Close called from inside the callback finds null and returns without
		// firing a second close callback.
		currentBasePattern = null;
		// With no dialog open, Close only sets the field to null again.
		if (closed != null && closed.OnDialogCloseCallback != null) closed.OnDialogCloseCallback();
	}

	/// <summary>A button's notification (MsgOkButton, MsgYesButton, ...): runs the open dialog's callback of that button.</summary>
	public void ButtonMessage(string _message)
	{
		// Read once, so the chosen callback belongs to the dialog that was open when the key
		// arrived, even if that callback then closes it or opens another.
		BasePattern p = currentBasePattern;
		// A key that arrives while no dialog is open is dropped.
		if (p == null) return;
		System.Action callback = null;
		// An exact, case-sensitive match against the Msg constants. A key with no case here, such
		// as MsgDLAllButton or a reward long-press key, leaves callback null.
		switch (_message)
		{
			case MsgOkButton: callback = p.OnOkCallback; break;
			case MsgYesButton: callback = p.OnYesCallback; break;
			case MsgNoButton: callback = p.OnNoCallback; break;
			case MsgCloseButton: callback = p.OnCloseCallback; break;
			case MsgReturnButton: callback = p.OnReturnCallback; break;
			case MsgRegisterButton: callback = p.OnRegisterCallback; break;
			case MsgExpandButton: callback = p.OnExpandCallback; break;
			case MsgLabButton: callback = p.OnLabCallback; break;
			case MsgShopButton: callback = p.OnShopCallback; break;
			case MsgTutorialButton: callback = p.OnTutorialCallback; break;
			case MsgFukkatsuButton: callback = p.OnFukkatsuCallback; break;
			case MsgRetireButton: callback = p.OnRetireCallback; break;
			case MsgPremiumYesButton: callback = p.OnUsePremiumYesCallback; break;
			case MsgPremiumNoButton: callback = p.OnUsePremiumNoCallback; break;
			case MsgFirstButton: callback = p.OnFirstCallback; break;
			case MsgSecondButton: callback = p.OnSecondCallback; break;
			case MsgThirdButton: callback = p.OnThirdCallback; break;
			case MsgOK2Button: callback = p.OnOK2Callback; break;
		}
		// Only a callback that is set gets run. ButtonMessage itself does not call Close, so the
		// dialog stays current after the callback unless something calls Close.
		if (callback != null) callback();
	}
}
