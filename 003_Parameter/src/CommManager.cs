using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Talreria.Common.O.Response;
using Talreria.Common.O.Character;

public partial class CommManager : CommControl
{
	public enum ResultID
	{
		//エラー未記録 (FieldScene)
		INVALID = -1,

		//アカウント認証関係
		SUCCESS = 0,							//正常処理完了

		//PSO2アカウント関係
		SUCCESS_PLAYER_ID_NAME_NON_ENTRY = 1,	//PlayerIDNameが登録されていない
		SUCCESS_PLAYER_ID_NAME_DUPLICATE = 2,	//PlayerIDNameが重複
		SUCCESS_PLAYER_ID_NAME_DISABLED = 3,	//PlayerIDNameが無効化されている
		SUCCESS_PLAYER_ID_NAME_OVER = 5,		//PlayerIDNameの登録上限に達している
		SUCCESS_PLAYER_EXCHANGE_TERMINAL = 6,	//PSO2アカウントはつながっている
		SUCCESS_NOT_FORWARD_ES_CHARACTER = 7,	//南端.net（ESアカウント）はキャラをエントリしていない
		SUCCESS_PLAYER_EXCHANGE_TERMINAL_PSO2LINK = 8, //PSO2アカウントはつながっている、PSO2Link登録済み
		SUCCESS_PLAYER_ID_CAN_NOT_REGISTRATION = 9, //PlayerIDNameが登録されていない
		SUCCESS_PLAYER_ID_NAME_CANNOT_USE_WORD = 11, //PlayerIDNameに規約に抵触する文字列が使用されている（かもしれない）

		//キャラクタ関係
		SUCCESS_CAST_FASHION_SUITS_EQUIPMENT = 20, //キャストにファッション着込み装備の耐久超過による解除が発生した

		//アイテム関係
		SUCCESS_ITEM_NO_MASTER_DATA = 30,		//アイテム情報が見つかりませんでした
		SUCCESS_ITEM_GAIN_NO_MASTER_DATA = 31,	//アイテム獲得失敗：未知のMasterTypeを指定した

		//コミュニティ
		SUCCESS_GOOD_JOB_SENT = 40,				//ナイストライ返しました

		FAILED_SYNC_COMM_ERROR = 100,						//通信発生済みのリクエストになります
		FAILED_DATA_VERSION_MISMATCH = 101,						//DataVersionが一致しません
		FAILED_SHIP_MAINTENANCE = 102,							//シップがメンテ中
		FAILED_ONETIMEAUTH_INPUT_MISS = 103,						//2段階認証ワンタイムパスワードが間違っています
		FAILED_ONETIMEAUTH_INPUT_MISS_COUNT_OVER = 104,			//2段階認証ワンタイムパスワード入力最大回数に達したため、ログインをロックしました。
		FAILED_ONETIMEAUTH_AUTH_ERROR1 = 105,					//2段階認証ワンタイムパスワードの認証に失敗しました
		FAILED_SERVER_LOCK_TIMEOUT = 106,						//Ship側サーバがBUSYかゲームサーバの処理がタイムアウト発生した
		FAILED_PLAYER_ID_NAME_CANNOT_USE_WORD = 107,			//PlayerIDNameに利用規約に抵触する文字列を含む
		FAILED_INPORT_ERROR1 = 108,								//PSO2内部のエラー
		FAILED_INPORT_ERROR2 = 109,								//PSO2内部のエラー(カウンタ非更新)
		FAILED_MOBILE_SERVER_ERROR = 110,						//MobileServerとの通信でエラー発生した
		FAILED_TOKEN_MISMATCH = 111,							//トークンが異なっている（他の通信と混みあった場合に起こり得る）
		FAILED_PARAMETER_LACK = 112,							//パラメータが足りない
		FAILED_ILLEGAL_PARAMETER = 113,							//不正なパラメータ
		FAILED_MOBILE_SETUP_INCOMPLETE = 114,					//初回スタートデータの準備ができていない（PC版でクエストを受けてからスマホを開始するとおきる）
		FAILED_MOBILE_SETUP_ALREADY = 115,						//スマホ版は初期化済み
		FAILED_ILLEGAL_CHARA_REQUEST = 116,						//自分のアカウントにふたつ以上のキャラがいる
		FAILED_NOT_ONETIME_AUTHENTICATED = 118,					//ワンタイムパスワード認証がされていない
		FAILED_NOT_FOUND_LOGIN_CACHE = 119,
		FAILED_NOT_FOUND_USERNO = 120,							//ユーザ番号が見つからない
		FAILED_NOT_FOUND_CHARANO = 121,							//キャラ番号が見つからない
		FAILED_IMPORT_ALREADY_CHARA_CREATED = 122,				//indexのキャラクターは作成済み
		FAILED_MIGRATION_INPUT_ERROR = 123,
		FAILED_MIGRATION_RETRY_OVER = 124,						//インポート実行最大回数に達したため、ログインをロックしました。
		FAILED_VERSIONCHECK_FOUND_NEWVERSION = 125,				//新バージョン発見
		FAILED_VERSIONCHECK_CAPACITY_SHORTAGE = 126,			//空き容量不足
		FAILED_VERSIONCHECK_NEED_REINSTALL = 127,				//再インストール推奨
		FAILED_COUNTER_INVALID_CLASS_CHANGE = 128,				//課金:アーククラスチェンジ不可能
		FAILED_ES_AUTH_AUTH_ERROR = 129,						//ESアカウント認証失敗
		FAILED_CHARA_DELETING_IN_PSO2 = 130,					//PSO2側でキャラが削除中です
		FAILED_CANNOT_ACCESS_SHIP = 131,						//ログインサーバの設定で拒否された
		FAILED_PSO2ES_MAINTENANCE = 132,						//PSO2es側インフラがメンテナンス中
		FAILED_NOT_FOUND_DEVICE = 134,							//端末が見つからない 
		FAILED_INVALID_INPUT	= 135,				    //入力値不正
		FAILED_INVALID_API	= 136,				      //利用できないメソッド

		FAILED_ESID_INPUT_MISS = 145,							//南端IDが入力されていません

		//共通
		FAILED_AUTHORIZATION_ERROR = 200,						//認可エラー。IDとパスワードが間違っている

		FAILED_BAN_USER = 201,									//アカウントban
		FAILED_CLIENT_VERSION_MISMATCH = 202,					//クライアントのバージョン不整合
		FAILED_PSO2_LOGIN_NOW = 203,							//PSO2のログイン中は不可能
		FAILED_EQUIP_CHIP_OVER_COST = 204,					//選択パレットのコストオーバー
		FAILED_EQUIP_NO_PALETTE_NUMBER = 205,				//存在しないパレット番号
		FAILED_ILLEGAL_SEND_ITEMNO1 = 206,				//不正なパラメータ1
		FAILED_ILLEGAL_SEND_ITEMNO2 = 207,				//不正なパラメータ2
		FAILED_NO_EVOLUTION_CHIP = 208,						//不正なパラメータ3
		FAILED_ILLEGAL_EVO_TARGET_CHIP_LEVEL = 209,		//対象チップとレベルの不一致
		FAILED_ITEM_NOT_HAVING = 210,					//所持していないアイテム
		FAILED_EQUIPMENT_NOT_EQUIP = 211,				//装備されていない装備品
		FAILED_ILLEGAL_MATERIAL_NUM = 212,				//不正な実行素材
		FAILED_MAG_NO_HAVE = 213,						//存在しないマグ
		FAILED_ILLEGAL_EVO_MATERIAL = 214,				//不正な強化素材
		FAILED_GRIND_ITEM_NO_HAVE = 215,				//存在しない強化対象アイテム
		FAILED_CHIPPACKEXTEND_ALREADY_MAX = 216,		//チップボックス拡張上限到達
		FAILED_DRIVEHEAL_ALREDY_MAX = 217,				//ドライブ回復上限到達
		FAILED_MYSHOP_NO_HAVE_PASS_FOR_RARE_ITEM = 218, //ハイレアアイテムパス　使用アイテム未所持
		FAILED_PREMIUMLIMIT_ALREADY_MAX = 219,			//プレミアム回数上限到達
		FAILED_ITEM_NOT_HAVING2 = 221,					//所持していないアイテム(使う側)
		FAILED_MYROOM_LIMIT_ALREADY_MAX = 222,			//マイルームの装飾品配置上限
		FAILED_MYSHOP_LIMIT_ALREADY_MAX = 223,			//マイショップの出品物数上限
		FAILED_MESETA_IS_SHORTAGE	= 224,				//メセタが足りない
		FAILED_ITEM_IS_NOT_IN_DISPLAY = 225,			//販売リストにないアイテム
		FAILED_SHOP_ITEM_NOT_SALE   = 229,				//お店で売れない
		FAILED_MYSHOP_ITEM_NOTFOUND = 230,				//マイショップ商品無し
		FAILED_MYSHOP_CHIPPACK_OVER = 231,				//マイショップ　チップ数超過
		FAILED_MYSHOP_ITEMPACK_OVER = 232,				//マイショップ　アイテム数超過
		FAILED_MYSHOP_CHIPITEMPACK_OVER = 233,			//マイショップ　チップ、アイテム数合計超過
		FAILED_INPUTITEMCODE_CHIPITEMPACK_OVER = 234,	//アイテムコードにより付与されるアイテムがチップボックス、アイテムボックスの上限を超える
		FAILED_ACCHARGE_DUPLICATE_STATUS = 236,			//アクションチャージ、重複状態
		FAILED_MAG_MAG_ENERGY_ALREADY_MAX = 240,				//マグの限界突破に必要なエナジーが不足
		FAILED_MAG_RARITY_OVER = 242,						//スターが5の時の限界突破
		FAILED_MAG_SELECT_ITEM_ISNOT_MAGDEVICE = 243,		//食材がマグデバイスを選択していなかった
		FAILED_MAG_ILLEGAL_MAG_LEVEL = 244,		//マグがNo.1~5のどれでもない
		FAILED_CHIPEVO_CANNOT_GRIND = 245,		//チップがSP増減不可設定された
		FAILED_CHIPEVO_GRINDER_NO_HAVE = 246,		//削りにくい方が所持していない
		FAILED_CHIPEVO_GRINDER_IS_SHORTAGE = 247,		//削りにくい方の所持数がたりない
		FAILED_CHIPEVO_GRINDVALUE_MAX = 248,		//削値が限界値を超えた
		FAILED_WEAPONATTRGRIND_ITEM_CANNOT_GRIND = 249,		//加工対象が強化不可の属性武器
		FAILED_WEAPONATTRGRIND_SYNTHESIZER_NO_HAVE = 250,		//加工対象を所持していない
		FAILED_WEAPONATTRGRIND_SYNTHESIZER_IS_SHORTAGE = 251,		//加工対象の所持数が足りない
		FAILED_WEAPONATTRGRIND_TARGET_NOTFOUND = 252,		//加工対象の武器が見つからない
		FAILED_WEAPONATTRGRIND_GRINDVALUE_MAX = 253,		//加工対象武器の加工値MAX
		FAILED_WEAPONATTRGRIND_TARGET_ATTR_DIFFERENT = 254,		//加工対象の属性が異なる
		FAILED_WEAPONATTRGRIND_TARGET_ITEM_SAME_MATERIAL = 255,		//加工対象と加工に使用するアイテムが同じアイテムNO
		FAILED_MAIL_ADRESS_ACQUISITION_ERROR = 270,		//メアド新規取得失敗
		FAILED_MAIL_ADRESS_NOT_REGISTERED_ERROR = 271,		//メアド未登録失敗
		FAILED_MAIL_INITIALIZATION_ERROR = 272,		//メアド振り直し失敗
		FAILED_MAIL_DELIVERY_ERROR = 273,		//メアド違いでメール送信失敗
		FAILED_OPRECOVERY_BONUS_EFFECT_DIDINT_OCCUR = 274,		//OPリカバーボーナス未所持
		FAILED_ACSHOP_RAPPYCOIN_IS_SHORTAGE = 279,		//ラピスが足りない
		FAILED_SCRATCH_TYPE_MISMATCH = 280,		//スクラッチに指定されたデバイスタイプが異なる
		FAILED_SCRATCH_AC_IS_SHORTAGE = 282,		//AC残高ショート
		FAILED_SCRATCH_ERROR_PRIORITY = 283,		//スクラッチがエラー中（メンテ中処理優先）
		FAILED_SCRATCH_USE_SCENE_MISMATCH = 286,		//スクラッチの申請シーン不一致
		FAILED_SCRATCH_NOT_SCRATCH_LIST = 287,		//存在しないスクラッチNO（権限NOやメンテマスキング商品の存在確認でエラーになる事は無い）
		
		//クエスト
		FAILED_QUEST_RECEIVED = 300,							//すでに受注済み
		FAILED_DRIVE_NOT_ENOUGH = 301,							//ドライブ不足
		FAILED_QUEST_NOT_RECEIVED = 302,						//クエスト受注がみつからない
		FAILED_QUEST_NOT_FOUND = 303,							//クエストが見つからない
		FAILED_DUMMY_304 = 304,									//スマホで使わない値
		FAILED_ENCOUNT_USER_ILLEGAL = 305,
		FAILED_ENCOUNT_USER_ILLEGAL2 = 306,						//指定されたカウントキャラが許可されていない（ユーザ001が配信から接続している場合など）
		FAILED_TARGET_IS_ALREADY_DIED = 313,					//ターゲットが死んでいる
		FAILED_SUPPORT_USER_MISSING = 316,						//指定したプレイヤーがいない
		FAILED_SUPPORT_USER_ILLEGAL = 317,						//指定したプレイヤーが許可されていない
		FAILED_QUEST_CANNOT_LEVEL = 320,						// エリア外の高レベルクエストを受注した
		FAILED_RAIDEVENT_NOT_INFO = 321,						// 不正なレイドクエスト受注
		FAILED_RAIDEVENT_NOT_CHIP = 322 , 						// イベント終了後の期限切れの時間で不正なレイドクエスト受注

		//コミュニティ
		FAILED_COMMUNITY_NOT_FOUND_USERNO = 400,				//ユーザ番号が見つからない
		FAILED_COMMUNITY_REQUEST_MYSELF = 401,					//自分にフレンドリクエスト申請をした
		FAILED_COMMUNITY_FRIENDS_MAX_MYSELF = 402,				//自分がフレンド登録人数最大
		FAILED_COMMUNITY_FRIENDS_MAX_TARGET = 403,				//対象がフレンド登録人数最大
		FAILED_COMMUNITY_FRIENDS_ALREADY_FRIEND = 404,			//既にフレンド登録済み
		FAILED_COMMUNITY_FRIENDS_ALREADY_REQUEST = 405,			//既にフレンド登録を申請中
		FAILED_COMMUNITY_CANNOT_CANCEL_REQUEST = 406,			//フレンド登録申請受諾されている
		FAILED_COMMUNITY_CANNOT_FRIENDS_RELEASE = 407,			//フレンド解除ができない（申請されていない）
		FAILED_COMMUNITY_FRIENDS_ALREADY_REQUEST_FOR_ME = 412,	//相手がフレンド登録を申請中
		FAILED_COMMUNITY_FRIENDS_REQUEST_NUM_MAX = 413,			//フレンド申請の送信数上限超過
		FAILED_COMMUNITY_MAIL_ALREADY_DELETED = 430,			//メールは既に削除された
		FAILED_COMMUNITY_FRIENDS_MAX = 442,						//フレンド登録人数最大(フレンド要請側)
		FAILED_COMMUNITY_FRIENDS_NOT_REQUEST	 = 443,			//フレンド申請されていない
		FAILED_COMMUNITY_FRIENDS_ALREADY_FRIEND_REPLY = 444,	//既にフレンド登録済み (フレンド要請側)
		
		FAILED_COMMUNITY_SEARCH_CHARA_TYPE_INVALID = 450,		//キャラ検索：キャラクタータイプが不適切
		FAILED_COMMUNITY_SEARCH_CHARA_NUM_INVALID = 451,		//キャラ検索：キャラの取得キャラ数が不適切

		//アイテム
		FAILED_ITEM_MESETA_MAX = 501,							//メセタ所持最大
		FAILED_ITEM_FUN_MAX = 502,								//ファンタシースター所持最大
		FAILED_ITEM_RAPPYCOIN_MAX = 503,						//ラピス所持最大
		FAILED_ITEM_OPRECOVERY_MAX = 504,						//リカバリーOP所持最大
		FAILED_ITEM_APRECOVERY_MAX = 505,						//リカバリーAP所持最大
		FAILED_ITEM_SCAPEDOLL_MAX = 506,						//スケイプドール所持最大
		FAILED_ITEM_OPRECOVERY_1PT_MAX = 507,
		FAILED_ITEM_USED_ITEMCODE = 510,						//利用済みのアイテムコード
		FAILED_ITEM_DIFFERENT_CHARACTER = 511,					//アイテムコードは別のキャラクター用
		FAILED_ITEM_CANPAIGN_EXPIRED = 512,						//アイテムコード、キャンペーン期間外
		FAILED_ITEM_ALREADY_RECEIVED = 513,						//アイテムコード、キャンペーン入力済み
		FAILED_ITEM_WRONG_ITEMCODE = 515,						//誤入力されたアイテムコード
		FAILED_ITEM_TRY_TENTH_OVER = 517,						//10の倍数同時購入チケット所持最大
					
		FAILED_SNS_NEED_AUTHORIZE = 600,						// SNS未認証
		FAILED_SNS_POST_ALREADY = 601,							// 既にシェア済み
		FAILED_SNS_POST_ERROR = 602,							// シェア失敗
		FAILED_SNS_AUTH_ERROR = 603,							// 認証失敗

		//その他
		FAILED_RESOURCE_FILE_READ_DISABLE = 800,				//アセットバンドル読み込み不可能

		// DB系
		FAILED_DB_ERROR			= 900,							// DB例外発生
		FAILED_DB_POOL_TIMEOUT	= 901,							// DBプールタイムアウト
		FAILED_DB_DEADLOCK		= 902,							// DBデッドロック
		FAILED_DB_PROCEDURE_ERROR = 903,						// プロシージャエラー

		// SHIP系
		FAILED_INVALID_SHIP_RETURN_CODE = 904,					// 不正なシップ戻りコード

		// ゲームサーバ
		FAILED_SHIP_CLIENT_COMMAND_ERROR = 905,					// ゲームサーバで発生したクライアントのエラーコマンド

		// 端末制限
		FAILED_BLACK_DEVICE = 910,								// 端末＜＞アプリ紐付けシステムで存在端末がブラックリストだった

		// HTTP
		FAILED_HTTP_ERROR = 3000,								//エラー(Unity側から取得)
		FAILED_GET_ILLEGAL_PARAMETER = 3001,					//不正なパラメータ
		FAILED_RETRYOVER = 3002,									//タイムアウト

		// Warnings (title text ID; the message text ID follows it)
		WarningExist = 3010,
		WarningExistPassPhrase = 3012,
		WarningExistAllCloseConnect = 3014,
		WarningExistSearchServer = 3016,
		WarningExistSupport = 3018,
		DefaultReservedError_Time = 3020
	}

	public CommManager() : base() {
	}
	
	public delegate void OnGetProtocolBufferParam(CommResult _result, byte[] _protocolBuffer);
	
    /*
     *  サーバーの負荷が上がると、 session timeout で、
     *  UnityEngine.WWWForm を使った時には、400 Error になるが、
     *  UnityEngine.WWW を使った時には、 420 Error になりました。
     *   
     *  ことを確認したため、 UnityEngine.WWW を使うように修正しました。
     */
    public void Send2(string url, OnGetProtocolBufferParam onGetProtocolBufferParam, System.Action<byte[]> saveCacheCallback)
    {
        this.CommItem(new CommItemProto(this, url, onGetProtocolBufferParam, saveCacheCallback));
    }

    public void Send2Impl(string url, OnGetProtocolBufferParam onGetProtocolBufferParam, System.Action<byte[]> saveCacheCallback)
    {
		this.StartCoroutine(this.Send2Coroutine(url, onGetProtocolBufferParam, saveCacheCallback));
	}

    private IEnumerator Send2Coroutine(string url, OnGetProtocolBufferParam onGetProtocolBufferParam, System.Action<byte[]> saveCacheCallback)
    {
		byte[] data = CacheFile.GetCache (url);
		
		if (data != null && data.Length != 0) {
			onGetProtocolBufferParam(new CommResult(0,"200 OK"), data);
			yield break;
		} else {
		    WWW resource = new WWW(url);
			yield return resource;
			
			if (!resource.isDone) {
				onGetProtocolBufferParam(new CommResult((int)ResultID.FAILED_HTTP_ERROR, resource.error ), null);
				yield break;
			}

			if (resource.error != null) {
				onGetProtocolBufferParam(new CommResult((int)ResultID.FAILED_HTTP_ERROR, resource.error), resource.bytes);
				yield break;
			} else {
				if (resource.bytes != null && resource.bytes.Length > 0) {
				    // イエローカケラクラウドでは200番が返ってきた場合のみ成功として扱う
				    onGetProtocolBufferParam(new CommResult(0, resource.error), resource.bytes);
				} else {
				    // イエローカケラクラウドの場合、resource.bytesが返ってこなかった場合の扱いが不明だった為
				    // 他に詳しい人のソースを参考にして実装。
				    if (saveCacheCallback != null) {
				        saveCacheCallback(resource.bytes);
				    }
     				onGetProtocolBufferParam(new CommResult((int)ResultID.FAILED_HTTP_ERROR, resource.error), resource.bytes);
				    yield break;
	     		}
			}
			
    	    if (saveCacheCallback != null) {
    	        saveCacheCallback(resource.bytes);
    	    }
		}			
	}

    public class PurchaseMyShopItemParam
    {
        public int ownerUserNo;
        public long exhibitId;
        public long masterNo;
        public long itemNo;
        public long price;
        public int num;

        public PurchaseMyShopItemParam()
        {
        }
    }

    public class SearchMyShopItemParam
    {
        internal bool itemNameEnable;
        internal string itemName;
        internal bool elementNameEnable;
        internal string elementName;
        internal bool itemKindEnable;
        internal uint itemKind;
        internal bool itemTYpeEnable;
        internal uint itemTYpe;
        internal bool attributeEnable;
        internal uint attribute;
        internal bool attributeValueEnable;
        internal uint attributeValue;
        internal bool grindValueEnable;
        internal uint grindValue;
        internal bool elementNumEnable;
        internal uint elementNum;
        internal bool potentialEnable;
        internal uint potential;
        internal bool rarityEnable;
        internal uint rarity;
        internal bool minValueEnable;
        internal uint minValue;
        internal bool maxValueEnable;
        internal uint maxValue;

        public SearchMyShopItemParam()
        {
        }

        public void SetItemName(string _value)
        {
            this.itemNameEnable = true;
            this.itemName = _value;
        }

        public void SetElementName(string _value)
        {
            this.elementNameEnable = true;
            this.elementName = _value;
        }

        public void SetItemKind(uint _value)
        {
            this.itemKindEnable = true;
            this.itemKind = _value;
        }

        public void SetItemType(uint _value)
        {
            this.itemTYpeEnable = true;
            this.itemTYpe = _value;
        }

        public void SetAttribute(uint _value)
        {
            this.attributeEnable = true;
            this.attribute = _value;
        }

        public void SetAttributeValue(uint _value)
        {
            this.attributeValueEnable = true;
            this.attributeValue = _value;
        }

        public void SetGrindVvalue(uint _value)
        {
            this.grindValueEnable = true;
            this.grindValue = _value;
        }

        public void SetElementNum(uint _value)
        {
            this.elementNumEnable = true;
            this.elementNum = _value;
        }

        public void SetPotential(uint _value)
        {
            this.potentialEnable = true;
            this.potential = _value;
        }

        public void SetRarity(uint _value)
        {
            this.rarityEnable = true;
            this.rarity = _value;
        }

        public void SetMinValue(uint _value)
        {
            this.minValueEnable = true;
            this.minValue = _value;
        }

        public void SetMaxValue(uint _value)
        {
            this.maxValueEnable = true;
            this.maxValue = _value;
        }
    }

    public abstract class CommItemBase
    {
        private bool isFinish;

        public abstract void Send();

        protected CommItemBase()
        {
        }

        public bool IsFinish
        {
            get { return this.isFinish; }
            set { this.isFinish = value; }
        }
    }

    public class CommItemProto : CommItemBase
    {
        public CommManager comm;
        public string url;
        public OnGetProtocolBufferParam func;
        public System.Action<byte[]> callback;

        public CommItemProto(CommManager _comm, string _url, OnGetProtocolBufferParam _func, System.Action<byte[]> _callback)
        {
            this.comm = _comm;
            this.url = _url;
            this.func = _func;
            this.callback = _callback;
        }

        public override void Send()
        {
            this.comm.Send2Impl(this.url, (_result, buffer) => this.MyCallBack(_result, buffer), this.callback);
        }

        void MyCallBack(CommResult _result, byte[] buffer)
        {
            this.func(_result, buffer);

            this.IsFinish = true;
        }
    }

	public virtual void Login (string _dorbetorID,string _password,string _deviceToken,int _deviceNo , string _device , string _clientVersion , int _ship , bool _pso2Link , string _androidId)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("dorbetorID", _dorbetorID);
		www.AddField ("dorbetorPass", _password);
		www.AddField ("deviceNo", _deviceNo);
		www.AddField ("deviceToken", _deviceToken);
		www.AddField ("device", _device);
		www.AddField ("clientVersion", _clientVersion);
		www.AddField ("shipNo", _ship);
        www.AddField("pso2link", _pso2Link ? 1 : 0);
        www.AddField("androidId", _androidId);
        this.Send<LoginResponse> (Constant.URLLogin , www , this.OnLogin,true, "" , true);
	}

	public virtual void OnLogin (CommResult _result , LoginResponse _response)
	{
	}

	public virtual void LoginForEsData (string _dorbetorID,string _password,string _deviceToken,int _deviceNo , string _device , string _clientVersion , int _ship)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("dorbetorID", _dorbetorID);
		www.AddField ("dorbetorPass", _password);
		www.AddField ("deviceNo", _deviceNo);
		www.AddField ("deviceToken", _deviceToken);
		www.AddField ("device", _device);
		www.AddField ("clientVersion", _clientVersion);
		www.AddField ("shipNo", _ship);
		this.Send<LoginResponse> (Constant.URLLoginForEsData , www , this.OnLoginForEsData,true, "" , true);
	}

	public virtual void OnLoginForEsData (CommResult _result , LoginResponse _response)
	{
	}

	public virtual void RegistPlayerIDName (uint _userNO,string _device,string _clientVersion,string _playeridname,string _token, bool _pso2Link = false)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo", _userNO);
		www.AddField ("device", _device);
		www.AddField ("clientVersion", _clientVersion);
		www.AddField ("playerIdName",_playeridname);
		if (_pso2Link) {
			this.Send<RegistPlayerIDNameResponse> (Constant.URLRegistPlayerIdnameToPSO2Link , www, this.OnRegistPlayerIDNamePSO2Link , true , _token , true);
		} else {
			this.Send<RegistPlayerIDNameResponse> (Constant.URLRegistPlayerIdname , www, this.OnRegistPlayerIDName , true , _token , true);
		}
	}
	
	public virtual void OnRegistPlayerIDName (CommResult _result , RegistPlayerIDNameResponse _response)
	{
	}
    public virtual void OnRegistPlayerIDNamePSO2Link(CommResult _result, RegistPlayerIDNameResponse _response)
    { 
    }

	public virtual void GetCharaList (uint _userNO , string _device , string _clientVersion , string _token , byte _ship)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField("shipNo", _ship);
		this.Send<GetCharaListResponse> (Constant.URLCharaList , www , this.OnGetCharaList , true , _token , true);
	}

	public virtual void OnGetCharaList (CommResult _result , GetCharaListResponse _response)
	{
	}

	public virtual void MainCharaInitSet (uint _userNO , string _device , string _clientVersion , uint _charaNO , byte _classType , string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo",_charaNO);
		www.AddField ("class",_classType);
		this.Send<MainCharaInitSetResponse> (Constant.URLMainCharaInitSet , www , this.OnMainCharaInitSet , true , _token);
	}

	public virtual void OnMainCharaInitSet (CommResult _result , MainCharaInitSetResponse _response)
	{
	}

	public virtual void GetCharaInfo (uint _userNO , string _device , string _clientVersion , uint _charaNO ,  string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo",_charaNO);
		this.Send<GetCharaInfoResponse> (Constant.URLCharaInfo , www , this.OnGetCharaInfo , true , _token);
	}

	public virtual void OnGetCharaInfo (CommResult _result , GetCharaInfoResponse _response)
	{
	}

	public virtual void GetMobileCharaInfo (uint _userNO, string _device, string _clientVersion, uint _charaNO, string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo", _userNO);
		www.AddField ("device", _device);
		www.AddField ("clientVersion", _clientVersion);
		www.AddField ("charaNo", _charaNO);
		this.Send<GetMobileCharaInfoResponse> (Constant.URLGetMobileCharaInfo, www , this.OnGetMobileCharaInfo , true , _token);
	}

	public virtual void OnGetMobileCharaInfo (CommResult _result , GetMobileCharaInfoResponse _response)
	{
	}	

    // 　スマからエントリーをしたくて導入、但しもう使われてない模様　2012/12/11
	public virtual void AddMobileChara (uint _userNO, string _device, string _clientVersion, CharaBasicInfo _charainfo, string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("charaNo",_charainfo.charaNo);
		www.AddField ("device", _device);
		www.AddField ("clientVersion", _clientVersion);
		this.Send<AddMobileCharaResponse> (Constant.URLAddMobileChara , www , this.OnAddMobileChara, true, _token);
	}

	public virtual void OnAddMobileChara (CommResult _result , AddMobileCharaResponse _response)
	{
	}	

	public virtual void ForwardCharaInfo (uint _userNO , string _device , string _clientVersion , uint _charaNO , string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		this.Send<ForwardCharaInfoResponse> (Constant.URLForwardCharaInfo , www , this.OnForwardCharaInfo , true , _token);
	}

	public virtual void OnForwardCharaInfo (CommResult _result , ForwardCharaInfoResponse _response)
	{
	}

	public virtual void GetShipList ()
	{
		WWWForm www = new WWWForm ();
		this.Send<GetShipListResponse> (Constant.URLGetShipList , www , this.OnGetShipList);
	}

	public virtual void OnGetShipList (CommResult _result, GetShipListResponse _response)
	{
	}

	public virtual void GetServiceState (string _device , string _clientVersion)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		this.Send<GetServiceStateResponse> (Constant.URLGetServiceState , www , this.OnGetServiceState , true , "" , true );
	}

	public virtual void OnGetServiceState (CommResult _result , GetServiceStateResponse _response)
	{
	}

	public virtual void DeviceDiscerment (string _device,string _pushToken,int _pushFlags)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("device",_device);
		www.AddField ("pushToken",_pushToken);
		www.AddField ("pushFlags",_pushFlags);
		this.Send<DeviceDiscermentResponse> (Constant.URLDeviceDiscerment , www ,this.OnDeviceDiscerment,true,"",true);
	}

	public virtual void OnDeviceDiscerment (CommResult _result,DeviceDiscermentResponse _response)
	{
	}

	public virtual void EsLogin (string _esID , string _deviceToken , int _deviceNo , string _device , string _clientVersion , string _androidId)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("dorbetorID",_esID);
		www.AddField ("deviceToken",_deviceToken);
		www.AddField ("deviceNo",_deviceNo);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
        www.AddField("androidId", _androidId);
		this.Send<EsLoginResponse> (Constant.URLEsLogin , www , this.OnEsLogin);
	}

	public virtual void OnEsLogin (CommResult _result , EsLoginResponse _response)
	{
	}

	public virtual void GetEsCharaInfo (uint _userNO , string _device , string _clientVersion , uint _charaNO , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion" , _clientVersion);
		www.AddField ("charaNo",_charaNO);
		this.Send<GetEsCharaInfoResponse> (Constant.URLGetEsCharaInfo , www , this.OnGetEsCharaInfo , true , _token);
	}

	public virtual void OnGetEsCharaInfo (CommResult _result , GetEsCharaInfoResponse _response)
	{
	}

	public virtual void CreateEsID (string _deviceToken , int _deviceNo , string _device , string _clientVersion)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("deviceToken",_deviceToken);
		www.AddField ("deviceNo",_deviceNo);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		this.Send<CreateEsIDResponse> (Constant.URLCreateEsID , www ,this.OnCreateEsID);
	}

	public virtual void OnCreateEsID (CommResult _result , CreateEsIDResponse _response)
	{
	}

	public virtual void AddEsChara (uint _userNO , string _device , string _clientVersion , CharaBasicInfo _charainfo , string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion" , _clientVersion);
		www.AddField ("charaNo" , _charainfo.charaNo);
		www.AddField ("name",_charainfo.name);
		www.AddField ("class",_charainfo.playerClass);
		www.AddField ("healthTotal" , _charainfo.healthTotal);
		www.AddField ("accessoryOne" , (int)_charainfo.accessoryNOone);
		www.AddField ("accessoryTwo" , (int)_charainfo.accessoryNOtwo);
		www.AddField ("colorTypeSkinHair" , _charainfo.colorTypeSkinHair);
		www.AddField ("colorTypeMaincolor" , _charainfo.colorTypeMaincolor);
		www.AddField ("colorTypeSubcolor" , _charainfo.colorTypeSubcolor);
		www.AddField ("colorTypeEye" , _charainfo.colorTypeEye);
		www.AddField ("bodyBasetype" , _charainfo.bodyBasetype);
		www.AddField ("bodySize" , _charainfo.bodySize);
		www.AddField ("bodyShoulder" , _charainfo.bodyShoulder);
		www.AddField ("itemOp" , (int)_charainfo.itemOp);
		www.AddField ("waist" , _charainfo.waist);
		www.AddField ("hipSizeRatio" , _charainfo.hipSizeRatio);
		www.AddField ("stature" , _charainfo.stature);
		www.AddField ("facialEye" , _charainfo.facialEye);
		www.AddField ("facialEyebrow" , _charainfo.facialEyebrow);
		www.AddField ("facialForehead" , _charainfo.facialForehead);
		www.AddField ("facialMouth" , _charainfo.facialMouth);
		www.AddField ("facialNeck" , _charainfo.facialNeck);
		www.AddField ("facialNose" , _charainfo.facialNose);
		www.AddField ("vocalSetNO" , (int)_charainfo.vocalSetNO);
		this.Send<AddEsCharaResponse> (Constant.URLAddEsChara , www ,this.OnAddEsChara,true,_token);
	}

	public virtual void OnAddEsChara (CommResult _result,AddEsCharaResponse _response)
	{
	}

	public virtual void ForwardEsData (uint _userNO , string _device , string _clientVersion , string _token,int _charaNo)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNo);
		this.Send<ForwardEsDataResponse> (Constant.URLForwardEsData , www , this.OnForwardEsData , true , _token);
	}
	
	public virtual void ForwardEsDataRestart (string _device , string _clientVersion)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		this.Send<ForwardEsDataResponse> (Constant.URLForwardEsDataRestart , www , this.OnForwardEsData , true);
	}
	
	public virtual void OnForwardEsData (CommResult _result,ForwardEsDataResponse _response)
	{
	}

	public virtual void SetPassPhrase (uint _userNO , string _device , string _clientVersion , string _passphrase , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("passPhrase",_passphrase);
		this.Send<SetPassPhraseResponse> (Constant.URLSetEsIDPassphrase , www , this.OnSetPassPhrase , true , _token);
	}

	public virtual void OnSetPassPhrase (CommResult _result , SetPassPhraseResponse _response)
	{
	}

	public virtual void GetPassPhrase (uint _userNO , string _device , string _clientVersion , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		this.Send<GetPassPhraseResponse> (Constant.URLGetEsIDPassphrase , www , this.OnGetPassPhrase , true , _token);
	}

	public virtual void OnGetPassPhrase (CommResult _result , GetPassPhraseResponse _response)
	{
	}

	public virtual void AuthenticateOneTimePass (uint _userNO,string _device,string _clientVersion,string _dorbetorID,string _dorbetorPassword,string _oneTimePassword,string _token, bool _pso2Link = false)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo", _userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("dorbetorID",_dorbetorID);
		www.AddField ("dorbetorPassword",_dorbetorPassword);
		www.AddField ("oneTimePassword",_oneTimePassword);
		if (_pso2Link) {
			this.Send<AuthenticateOneTimePassResponse> (Constant.URLAuthenticateOneTimePassToPSO2Link , www , this.OnAuthenticateOneTimePassPSO2Link , true , _token);
		} else {
			this.Send<AuthenticateOneTimePassResponse> (Constant.URLAuthenticateOneTimePass , www , this.OnAuthenticateOneTimePass , true , _token);
		}
	}

	public virtual void OnAuthenticateOneTimePass (CommResult _result,AuthenticateOneTimePassResponse _response)
	{
	}
    public virtual void OnAuthenticateOneTimePassPSO2Link(CommResult _result, AuthenticateOneTimePassResponse _response)
    {
    }

	public virtual void ChangeDevice (uint _userNO , int _deviceNo , string _device , string _clientVersion , string _passphrase , string _esID , string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("deviceNo",_deviceNo);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("passPhrase",_passphrase);
		www.AddField ("esID",_esID);
		this.Send<ChangeDeviceResponse> (Constant.URLChangeDevice , www ,this.OnChangeDevice,true,_token);
	}

	public virtual void OnChangeDevice (CommResult _result,ChangeDeviceResponse _response)
	{
	}

	public virtual void SetPushNotificationEnables (string _device , string _clientVersion , string _pushToken , int _pushFlags , string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("pushToken",_pushToken);
		www.AddField ("pushFlags",_pushFlags);
		this.Send<SetPushNotificationEnablesResponse> (Constant.URLSetPushNotificationEnables , www , this.OnSetPushNotificationEnables,true,_token);
	}

	public virtual void OnSetPushNotificationEnables (CommResult _result,SetPushNotificationEnablesResponse _response)
	{
	}

	public virtual void GetQuestList (uint _userNO , string _device , string _clientVersion , uint _charaNO , int _areaNO , int _questNO , int _mode , string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("areaNo",_areaNO);
		www.AddField ("questNo" , _questNO);
		www.AddField ("mode" , _mode);
		this.Send<GetQuestListResponse> (Constant.URLGetQuestList , www , this.OnGetQuestList , true , _token);
	}

	public virtual void OnGetQuestList (CommResult _result,GetQuestListResponse _response)
	{
	}

	public virtual void ReceiveQuestOrder (uint _userNO , string _device , string _clientVersion , uint _charaNO , uint _questNO , uint? _supportUserNO , string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("questNo" , (int)_questNO);
		if (_supportUserNO != null) {
			www.AddField ("supportUserNo" , (int)_supportUserNO);
		}
		this.Send<ReceiveQuestOrderResponse> (Constant.URLReceiveQuestOrder , www , this.OnReceiveQuestOrder , true , _token);
	}

	public virtual void OnReceiveQuestOrder (CommResult _result,ReceiveQuestOrderResponse _response)
	{
	}
	
	public virtual void ReceiveQuestOrderAsync (uint _userNO , string _device , string _clientVersion , uint _charaNO , uint _questNO , uint? _supportUserNO , string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("questNo" , (int)_questNO);
		if (_supportUserNO != null) {
			www.AddField ("supportUserNo" , (int)_supportUserNO);
		}
		this.CommItem(new CommItem<ReceiveQuestOrderResponse> (this, Constant.URLReceiveQuestOrder , www , this.OnReceiveQuestOrderAsync , true , _token));
	}
	public virtual void OnReceiveQuestOrderAsync (CommResult _result,ReceiveQuestOrderResponse _response)
	{
		
	}

	public virtual void CancelQuestOrder (uint _userNO , string _device , string _clientVersion , uint _charaNO , int[] _encountUser ,string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		for (int i = 0 ; i < _encountUser.Length ; i++) {
			www.AddField ("encountUser[" + i + "]",(int)_encountUser[i]);
		}	
		this.Send<CancelQuestOrderResponse> (Constant.URLCancelQuestOrder , www , this.OnCancelQuestOrder,true,_token);
	}

	public virtual void OnCancelQuestOrder (CommResult _result,CancelQuestOrderResponse _response)
	{
	}

	public virtual void QuestResult (uint _userNO , string _device , string _clientVersion , uint _charaNO , uint _medalNum , int[] _encountUser , string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("medalNum" , (int)_medalNum); //獲得勲章数
		for (int i = 0 ; i < _encountUser.Length ; i++) {
			www.AddField ("encountUser[" + i + "]",(int)_encountUser[i]); //各エネミーが倒れてから何秒経ってクエストが終了したか
		}
		this.Send<QuestResultResponse> (Constant.URLQuestResult , www , this.OnQuestResult , true , _token);
	}

	public virtual void OnQuestResult (CommResult _result,QuestResultResponse _response)
	{
	}

	public virtual void QuestResultAsync (uint _userNO , string _device , string _clientVersion , uint _charaNO , uint _medalNum , int[] _encountUser , string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("medalNum" , (int)_medalNum); //獲得勲章数
		for (int i = 0 ; i < _encountUser.Length ; i++) {
			www.AddField ("encountUser[" + i + "]",(int)_encountUser[i]); //各エネミーが倒れてから何秒経ってクエストが終了したか
		}
		this.CommItem(new CommItem<QuestResultResponse> (this, Constant.URLQuestResult , www , this.OnQuestResultAsync , true , _token));
	}
	
	public virtual void OnQuestResultAsync (CommResult _result,QuestResultResponse _response)
	{		
	}
	
	public virtual void UrgentQuestResult (uint _userNO , string _device , string _clientVersion , uint _charaNO , int _damage , int _charaHp , string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("damage" , _damage);
		www.AddField ("charaHp" , _charaHp);
		this.Send<UrgentQuestResultResponse> (Constant.URLUrgentQuestResult , www , this.OnUrgentQuestResult,true,_token);
	}

	public virtual void OnUrgentQuestResult (CommResult _result,UrgentQuestResultResponse _response)
	{
	}	
	
	public virtual void UrgentQuestResultAsync (uint _userNO , string _device , string _clientVersion , uint _charaNO , int _damage , int _charaHp , string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("damage" , _damage);
		www.AddField ("charaHp" , _charaHp);
		this.CommItem(new CommItem<UrgentQuestResultResponse> (this, Constant.URLUrgentQuestResult , www , this.OnUrgentQuestResultAsync,true,_token));
	}

	public virtual void OnUrgentQuestResultAsync (CommResult _result,UrgentQuestResultResponse _response)
	{
	}
	
	public virtual void ReliefRequest (uint _userNO , string _device , string _clientVersion , uint _charaNO , int _questNo , int[] _friendNo , string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("questNo" , _questNo);
		for (int i = 0 ; i < _friendNo.Length ; i++) {
			www.AddField ("friendNo[" + i + "]",(int)_friendNo[i]); 
		}		
		this.Send<ReliefRequestResponse> (Constant.URLReliefRequest , www , this.OnReliefRequest,true,_token);
	}
	
	public virtual void OnReliefRequest (CommResult _result,ReliefRequestResponse _response)
	{
	}	

	public virtual void ReceiveUrgentQuestOrder (uint _userNO , string _device , string _clientVersion , uint _charaNO , uint _questNO , uint? _supportUserNO,int _encountCharaNo,DateTime _encountDateTime , string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("questNo" , (int)_questNO);
		if (_supportUserNO != null) {
			www.AddField ("supportUserNo" , (int)_supportUserNO);
		}
		www.AddField ("encountCharaNo" , (int)_encountCharaNo);
		www.AddField ("encountDatetime" , _encountDateTime.ToString("u"));
		this.Send<ReceiveUrgentQuestOrderResponse> (Constant.URLReceiveUrgentQuestOrder , www , this.OnReceiveUrgentQuestOrder , true , _token);
	}

	public virtual void OnReceiveUrgentQuestOrder (CommResult _result,ReceiveUrgentQuestOrderResponse _response)
	{
	}	
	
	public virtual void ReceiveUrgentQuestOrderAsync (uint _userNO , string _device , string _clientVersion , uint _charaNO , uint _questNO , uint? _supportUserNO,int _encountCharaNo,DateTime _encountDateTime , string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("questNo" , (int)_questNO);
		if (_supportUserNO != null) {
			www.AddField ("supportUserNo" , (int)_supportUserNO);
		}
		www.AddField ("encountCharaNo" , (int)_encountCharaNo);
		www.AddField ("encountDatetime" , _encountDateTime.ToString("u"));
		this.CommItem(new CommItem<ReceiveUrgentQuestOrderResponse> (this, Constant.URLReceiveUrgentQuestOrder , www , this.OnReceiveUrgentQuestOrderAsync , true , _token));
	}
	public virtual void OnReceiveUrgentQuestOrderAsync (CommResult _result,ReceiveUrgentQuestOrderResponse _response)
	{
		
	}

	public virtual void CancelUrgentQuestOrder (uint _userNO , string _device , string _clientVersion , uint _charaNO , string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		this.Send<CancelUrgentQuestOrderResponse> (Constant.URLCancelUrgentQuestOrder , www , this.OnCancelUrgentQuestOrder,true,_token);
	}

	public virtual void OnCancelUrgentQuestOrder (CommResult _result,CancelUrgentQuestOrderResponse _response)
	{
	}

	public virtual void ReleaseUrgentQuestArea (uint _userNO , string _device , string _clientVersion , uint _charaNO , string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		this.Send<ReleaseUrgentQuestAreaResponse> (Constant.URLReleaseUrgentQuestArea , www , this.OnReleaseUrgentQuestArea,true,_token);
	}

	public virtual void OnReleaseUrgentQuestArea (CommResult _result,ReleaseUrgentQuestAreaResponse _response)
	{
	}

	public virtual void Logout (uint _userNO , uint _charaNO , string _device , string _clientVersion , string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		this.Send<LogoutResponse> (Constant.URLLogout , www , this.OnLogout,true,_token);
	}

	public virtual void OnLogout (CommResult _result,LogoutResponse _response)
	{
	}

	public virtual void GetLobbyInfo (uint _userNO , string _device , string _clientVersion , uint _charaNO , string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		this.Send<GetLobbyInfoResponse> (Constant.URLGetLobbyInfo , www , this.OnGetLobbyInfo , true , _token);
	}

	public virtual void OnGetLobbyInfo (CommResult _result,GetLobbyInfoResponse _response)
	{
	}

	public virtual void GetLobbyInfoAsync (uint _userNO , string _device , string _clientVersion , uint _charaNO , string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		this.CommItem(new CommItem<GetLobbyInfoResponse> (this, Constant.URLGetLobbyInfo , www , this.OnGetLobbyInfoAsync , true , _token));
	}

	public virtual void OnGetLobbyInfoAsync (CommResult _result,GetLobbyInfoResponse _response)
	{
		
	}
	// @param1:装備している各チップの番号　@param2:キャラメイク情報
	public virtual void ChangeEquip (uint _userNO , string _device , string _clientVersion , uint _charaNO , long _item0 , long _item1 , long _item2 , long _item3 , long _item4 , long _item5 ,  string _token)
	{
		// 送信するリクエスト
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("item0" ,_item0.ToString());//「0」から昇順で並んでいる番号を指定します。変更しない番号はマイナス値で指定してください。
		www.AddField ("item1" , _item1.ToString());
		www.AddField ("item2" , _item2.ToString());
		www.AddField ("item3" , _item3.ToString());
		www.AddField ("item4" , _item4.ToString());
		www.AddField ("item5" , _item5.ToString());
		this.Send<ChangeEquipResponse> (Constant.URLChangeEquip , www , this.OnChangeEquip , true , _token);
	}

	public virtual void OnChangeEquip (CommResult _result,ChangeEquipResponse _response)//コミュニケーションの結果
	{
	}

	public virtual void ChangeEquipAsync (uint _userNO , string _device , string _clientVersion , uint _charaNO , long _item0 , long _item1 , long _item2 , long _item3 , long _item4 , long _item5 , string _token)
	{
		// 送信するリクエスト
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("item0" ,_item0.ToString());
		www.AddField ("item1" , _item1.ToString());
		www.AddField ("item2" , _item2.ToString());
		www.AddField ("item3" , _item3.ToString());
		www.AddField ("item4" , _item4.ToString());
		www.AddField ("item5" , _item5.ToString());
		this.CommItem(new CommItem<ChangeEquipResponse> (this, Constant.URLChangeEquip , www , this.OnChangeEquipAsync , true , _token));
	}
	
	public virtual void OnChangeEquipAsync (CommResult _result,ChangeEquipResponse _response)
	{
	}
	// @brief:プレイヤーがアイテム画面でOP,ジェットブーツ,Wツール,サポートアイテム欄からロック状態を変更するとデータが送信される
	// 現在の状態を送ることになっているので。個数分クリエイトして引数にて渡していく
	public virtual void ChangeItemStateAsync (uint _userNO , string _device , string _clientVersion , uint _charaNO ,  long _itemNO , uint _lock , uint _ownership , string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("itemNo" , _itemNO.ToString());
		www.AddField ("lock" , (int)_lock);
		www.AddField ("ownership" , (int)_ownership);
		this.CommItem(new CommItem<ChangeItemStateResponse> (this,  Constant.URLChangeItemState , www , this.OnChangeItemStateAsync , true , _token));
	}

	public virtual void OnChangeItemStateAsync (CommResult _result,ChangeItemStateResponse _response)
	{
	}


	public virtual void ChangeItemState (uint _userNO , string _device , string _clientVersion , uint _charaNO , long _itemNO , uint _lock , uint _ownership , string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("itemNo" , _itemNO.ToString());
		www.AddField ("lock" , (int)_lock);
		www.AddField ("ownership" , (int)_ownership);
		this.Send<ChangeItemStateResponse> ( Constant.URLChangeItemState , www , this.OnChangeItemState , true , _token);
	}
	
	public virtual void OnChangeItemState (CommResult _result, ChangeItemStateResponse _response)
	{
	}
	
	public virtual void GetPopInfo (uint _userNO , string _device , string _clientVersion , uint _charaNO , string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		this.Send<GetPopInfoResponse> ( Constant.URLGetPopInfo , www , this.OnGetPopInfo , true , _token);
	}

	public virtual void OnGetPopInfo (CommResult _result, GetPopInfoResponse _response)
	{
	}
	public virtual void GetPopInfoAsync (uint _userNO , string _device , string _clientVersion , uint _charaNO , string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		this.CommItem(new CommItem<GetPopInfoResponse> (this,  Constant.URLGetPopInfo , www , this.OnGetPopInfoAsync , true , _token));
	}

	public virtual void OnGetPopInfoAsync (CommResult _result, GetPopInfoResponse _response)
	{
	}
// ++ Mag継続
	public virtual void AddCharaMag (uint _userNO , string _device , string _clientVersion , uint _charaNO , string _token) {
		// クエリの作成
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		this.Send<AddCharaMagResponse> (Constant.URLAddCharaMag , www , this.OnAddCharaMag, true , _token);
	}

	public virtual void OnAddCharaMag (CommResult _result , AddCharaMagResponse _response) {
	}

	public virtual void ChangeMagAsync (uint _userNO , string _device , string _clientVersion , uint _charaNO , long _itemNO , string _token) {
		// クエリの作成
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("itemNo" , _itemNO.ToString() );
		this.CommItem(new CommItem<ChangeMagResponse> (this, Constant.URLChangeMag , www , this.OnChangeMagAsync , true , _token) );
	}

	public virtual void OnChangeMagAsync (CommResult _result , ChangeMagResponse _response){
	}

	public virtual void ChangeMag (uint _userNO , string _device , string _clientVersion , uint _charaNO , long _itemNO, string _token) {
		// クエリの作成
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("itemNo" , _itemNO.ToString() );
		this.Send<ChangeMagResponse> ( Constant.URLChangeMag , www , this.OnChangeMag , true , _token);
	}
	public virtual void OnChangeMag (CommResult _result , ChangeMagResponse _response) {
	}

	public virtual void GiveFoodCharaMagAsync ( uint _userNO , string _device ,string _clientVersion , uint _charaNO , long _itemNO , long _magNO , string _token) {
		// クエリの作成
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("itemNo" , _itemNO.ToString() );
		www.AddField ("mag_No" , _magNO.ToString() );
		this.CommItem (new CommItem<GiveFoodCharaMagResponse> (this, Constant.URLGiveFoodCharaMag , www , this.OnGiveFoodCharaMagAsync , true , _token));

	}

	public virtual void OnGiveFoodCharaMagAsync (CommResult _result , GiveFoodCharaMagResponse _response) {
	}

	public virtual void GiveFoodCharaMag ( uint _userNO , string _device ,string _clientVersion , uint _charaNO , long _itemNO , long _magNO , string _token) {
		// クエリの作成
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("itemNo" , _itemNO.ToString() );
		www.AddField ("mag_No" , _magNO.ToString() );
		this.Send<GiveFoodCharaMagResponse> (Constant.URLGiveFoodCharaMag , www , this.OnGiveFoodCharaMag , true , _token);
	}

	public virtual void OnGiveFoodCharaMag (CommResult _result , GiveFoodCharaMagResponse _response) {
	}

	public virtual void GiveMagDeviceAsync ( uint _userNO , string _device ,string _clientVersion , uint _charaNO , long _itemNO , long _magNO , string _token) {
		// クエリの作成
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("itemNo" , _itemNO.ToString() );
		www.AddField ("mag_No" , _magNO.ToString() );
		this.CommItem (new CommItem<GiveMagDeviceResponse> (this, Constant.URLGiveMagDevice , www , this.OnGiveMagDeviceAsync , true , _token));
	}

	public virtual void OnGiveMagDeviceAsync (CommResult _result , GiveMagDeviceResponse _response) {
	}

	public virtual void GiveMagDevice ( uint _userNO , string _device ,string _clientVersion , uint _charaNO , long _itemNO , long _magNO , string _token) {
		// クエリの作成
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("itemNo" , _itemNO.ToString() );
		www.AddField ("mag_No" , _magNO.ToString() );
		this.Send<GiveMagDeviceResponse> (Constant.URLGiveMagDevice , www , this.OnGiveMagDevice , true , _token);
	}

	public virtual void OnGiveMagDevice (CommResult _result , GiveMagDeviceResponse _response) {
	}
// -- 
//スクラッチ
	// @param1 使用者ID @param2 使用端末 @param3 クライアント情報 @param4　NPクリエイトしたキャラ番号　@param5 認証トークン
	// @return 開始時刻　@return キャラ占有フラグ　@return　スクラッチquest一覧リスト
	public virtual void GetExtremePass ( uint _userNO , string _device ,string _clientVersion , uint _charaNO , string _token) {
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		this.Send<GetExtremePassResponse> (Constant.URLGetExtremePass , www , this.OnGetExtremePass , true , _token);
	}

	public virtual void OnGetExtremePass (CommResult _result , GetExtremePassResponse _response) {
	}
	// @param1 使用者ID， @param2 使用端末 @param3 クライアント情報 @param4　キャラ番号　@param5 認証トークン @return 開始日時、 何Day目かの情報
	public virtual void GetMainLoginBonus ( uint _userNO ,string _device , string _clientVersion ,uint _charaNO , string _token) {
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		this.Send<GetMainLoginBonusResponse> (Constant.URLGetMainLoginBonus , www , this.OnGetMainLoginBonus , true , _token);
	}

	public virtual void OnGetMainLoginBonus (CommResult _result , GetMainLoginBonusResponse _response) {
	}
//パレットのアイテム着替え▼
	public virtual void ChangeMobilePalette (uint _userNO , string _device , string _clientVersion , uint _charaNO , sbyte _selectNO , ulong _weapon0 , ulong _weapon1 , ulong _weapon2 , ulong[] _slot , string _token) {
		WWWForm www = new WWWForm();
		www.AddField("userNo",_userNO);
		www.AddField("device",_device);
		www.AddField("clientVersion" , _clientVersion);
		www.AddField("charaNo" , _charaNO);
		www.AddField("selectNo" ,_selectNO);
		www.AddField("weapon0",_weapon0.ToString());
		www.AddField("weapon1",_weapon1.ToString());
		www.AddField("weapon2",_weapon2.ToString());
		for(int i = 0 ; i < _slot.Length ; ++i ) {
			www.AddField("slot[" + i + "]",_slot[i].ToString());		
		}
		this.Send<ChangeMobilePaletteResponse> (Constant.URLChangeMobilePalette , www , this.OnChangeMobilePalette , true , _token);
	}

	public virtual void OnChangeMobilePalette (CommResult _result , ChangeMobilePaletteResponse _response) {
	}

	public virtual void GetFriendGuestList (uint _userNO, string _device, string _clientVersion, uint _charaNO, string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo",_charaNO);
		this.Send<GetFriendGuestListResponse> (Constant.URLGetFriendGuestList , www , this.OnGetFriendGuestList , true , _token);
	}

	public virtual void OnGetFriendGuestList (CommResult _result,GetFriendGuestListResponse _response)
	{
	}

	public virtual void GetFriendSummaryList (uint _userNO, string _device, string _clientVersion, uint _charaNO, string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo",_charaNO);
		this.Send<GetFriendSummaryListResponse> (Constant.URLGetFriendSummaryList , www , this.OnGetFriendSummaryList , true , _token);
	}

	public virtual void OnGetFriendSummaryList (CommResult _result,GetFriendSummaryListResponse _response)
	{
	}

	public virtual void GetFriendInfo (uint _userNO , string _device , string _clientVersion , uint _charaNO , uint _friendNO , byte _getType , string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo",_charaNO);
		www.AddField ("friendNo" , (int)_friendNO);
		www.AddField ("getType" , (int)_getType);
		this.Send<GetFriendInfoResponse> (Constant.URLGetFriendInfo , www , this.OnGetFriendInfo , true , _token);
	}

	public virtual void OnGetFriendInfo (CommResult _result,GetFriendInfoResponse _response)
	{
	}

	public virtual void GetSupportUserInfo (uint _userNO , string _device , string _clientVersion , uint _charaNO , uint _friendNO , int _arksClass , string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo",_charaNO);
		www.AddField ("friendNo" , (int)_friendNO);
		www.AddField ("classType" , _arksClass);
		this.Send<GetSupportUserInfoResponse> (Constant.URLGetSupportInfo , www , this.OnGetSupportUserInfo , true , _token);
	}

	public virtual void OnGetSupportUserInfo (CommResult _result,GetSupportUserInfoResponse _response)
	{
	}

	// @param1 使用者ID @param2 キャラ番号　@param3 使用端末　@param4　クライアント情報 @param5 認証トークン
	public virtual void GetGachaCategory (uint _userNO , uint _charaNO , string _device , string _clientVersion , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		this.Send<GetGachaCategoryResponse> (Constant.URLGetGachaCategory , www ,this.OnGetGachaCategory,true,_token);
	}
	// @return ガチャリストレスポンス情報が格納されている
	public virtual void OnGetGachaCategory (CommResult _result,GetGachaCategoryResponse _response)
	{
	}

	public virtual void DoGachaAsync (uint _userNO , uint _charaNO , int _gachaNO , int isMainScrachFlg , int isTicket , int scrachTimes , string _device , string _clientVersion , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("gachaNo" , _gachaNO);
		www.AddField ("isMainScrach" , isMainScrachFlg);
		www.AddField ("isTicket" , isTicket);
		www.AddField ("scrachTimeLimit" , scrachTimes);
		this.CommItem(new CommItem<DoGachaResponse> (this, Constant.URLDoGacha , www ,this.OnDoGachaAsync,true,_token));
	}

	public virtual void OnDoGachaAsync (CommResult _result,DoGachaResponse _response)
	{
	}

	public virtual void DoGacha (uint _userNO , uint _charaNO , int _gachaNO ,int isMainScrachFlg ,int isTicket , int scrachTimes ,int isCampaign , int debugFlg, string _device , string _clientVersion , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("gachaNo" , _gachaNO);
		www.AddField ("isMainScrach" , isMainScrachFlg);
		www.AddField ("isTicket" , isTicket);
		www.AddField ("scrachTimeLimit" , scrachTimes);
		www.AddField ("campaignFlg", isCampaign);
		if (debugFlg >= 0) {
			www.AddField ("debugFlg", debugFlg);
		}
		this.Send<DoGachaResponse> (Constant.URLDoGacha , www ,this.OnDoGacha,true,_token);
	}


	// @param1 使用者ID @param2 キャラ番号　@param3 ガチャの種類(テーブルのNOである事フォ確認済み) @param4　スクラッチしたい時間 @param5 認証トークン @param6 使用端末 @param7 クライアントに送る情報
	// @return 商品が何であるのか情報を取得しクラスに格納しにして返した。
	public virtual void DoBoxGacha (uint _userNO , uint _charaNO , int _gachaNO , int _drawCount , int _gachaDebugType , string _device , string _clientVersion , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("gachaNo" , _gachaNO);
		www.AddField ("drawCount" , _drawCount);
		www.AddField ("gachaDebugType" , _gachaDebugType);
		this.Send<DoBoxGachaResponse> (Constant.URLDoBoxGacha , www ,this.OnDoBoxGacha,true,_token);
	}

	public virtual void OnDoGacha (CommResult _result,DoGachaResponse _response)
	{
	}

	// @return 商品がなんであるのか入るボックスが返ってくる。
	public virtual void OnDoBoxGacha (CommResult _result,DoBoxGachaResponse _response)
	{
	}
	// @param1 使用者NO @param2 使用端末 @param3 クライアント情報 @param4　NPでクリエイトしたキャラNO @param5 あげたチップNO 
	// @param5〜10　消費チップNO @param11 トークン
	public virtual void GrindChip (uint _userNO , string _device , string _clientVersion , uint _charaNO ,ulong _grindChip ,
	                               ulong _chip0 ,ulong _chip1 ,ulong _chip2 ,ulong _chip3 ,ulong _chip4 , string _token)
	{
		// Reqのクリエイト
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("chipNoToGrind" , _grindChip.ToString());
		www.AddField ("itemNo0" , _chip0.ToString());
		www.AddField ("itemNo1" , _chip1.ToString());
		www.AddField ("itemNo2" , _chip2.ToString());
		www.AddField ("itemNo3" , _chip3.ToString());
		www.AddField ("itemNo4" , _chip4.ToString());
		//　Proto通信でretしReserveから削ったり、grindChipの値を更新する
		this.Send<GrindChipResponse> (Constant.URLGrindChip , www , this.OnGrindChip , true , _token);
	}

	public virtual void OnGrindChip (CommResult _result , GrindChipResponse _response) {
		
	}
	//CommItemSendWWWでsend<Response>しており、Proto通信を行いcallbackさせる。onget部分で作動　並列処理である。
	public virtual void GrindChipAsync (uint _userNO , string _device , string _clientVersion , uint _charaNO ,ulong _grindChip ,
	                                    ulong _chip0 , ulong _chip1 , ulong _chip2 , ulong _chip3 ,ulong _chip4 , string _token)
	{	// クエリの作成
		// Reqのクリエイト
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("chipNoToGrind" , _grindChip.ToString());
		www.AddField ("itemNo0" , _chip0.ToString());
		www.AddField ("itemNo1" , _chip1.ToString());
		www.AddField ("itemNo2" , _chip2.ToString());
		www.AddField ("itemNo3" , _chip3.ToString());
		www.AddField ("itemNo4" , _chip4.ToString());
		//　あらたにCommItemSendWWWでProto通信を行う
		this.CommItem(new CommItem<GrindChipResponse> (this, Constant.URLGrindChip , www , this.OnGrindChipAsync , true , _token));
	}

	public virtual void OnGrindChipAsync (CommResult _result,GrindChipResponse _response)
	{
	}

	public virtual void EvolutionChip (uint _userNO , string _device , string _clientVersion , uint _charaNO ,ulong _evoChip ,
	                                   ulong _chip0 , ulong _chip1 ,ulong _chip2 ,ulong _chip3 , ulong _chip4 , string _token)
	{
		// Reqのクリエイト
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("chipNoEvolution" , _evoChip.ToString());
		www.AddField ("itemNo0" , _chip0.ToString());
		www.AddField ("itemNo1" , _chip1.ToString());
		www.AddField ("itemNo2" , _chip2.ToString());
		www.AddField ("itemNo3" , _chip3.ToString());
		www.AddField ("itemNo4" , _chip4.ToString());
		// Proto通信でキャラの進化が行われReserveからきえ、チップ数が更新された
		this.Send<EvolutionChipResponse> (Constant.URLEvolutionItem , www , this.OnEvolutionChip , true , _token);
	}
	public virtual void OnEvolutionChip (CommResult _result , EvolutionChipResponse _response) {
		
	}
	// ChipをCreateし　CommItemSendWWWを通しChip情報をコミュニケーションで送信し　trueを設定し並列処理させ　
	// onEvolution部分でプロトコル通信が行われキャラの情報が変更する
	public virtual void EvolutionChipAsync (uint _userNO , string _device , string _clientVersion , uint _charaNO ,ulong _evoChip ,
	                                        ulong _chip0 , ulong _chip1 , ulong _chip2 , ulong _chip3 , ulong _chip4 , string _token)
	{	// クエリの作成
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("chipNoEvolution" , _evoChip.ToString());
		www.AddField ("itemNo0" , _chip0.ToString());
		www.AddField ("itemNo1" , _chip1.ToString());
		www.AddField ("itemNo2" , _chip2.ToString());
		www.AddField ("itemNo3" , _chip3.ToString());
		www.AddField ("itemNo4" , _chip4.ToString());
		this.CommItem(new CommItem<EvolutionChipResponse> (this, Constant.URLEvolutionItem , www , this.OnEvolutionChipAsync , true , _token));
	}
	// EvolutionChipを進化させた
	public virtual void OnEvolutionChipAsync (CommResult _result,EvolutionChipResponse _response)
	{
	}
	
	// 解放予定のチップの情報をEvolutionInfoに伝える
	public virtual void EvolutionInfoChip (uint _userNO , string _device , string _clientVersion , uint _charaNO , ulong _releaseChip , string _token)
	{
		// クエリの作成
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("chipNoRelease" , _releaseChip.ToString());
		// Proto通信でレスポンスする
		this.Send<EvolutionChipInfoResponse> (Constant.URLEvolutionInfoChip , www , this.OnEvolutionInfoChip , true , _token);
	}
	public virtual void OnEvolutionInfoChip (CommResult _result , EvolutionChipInfoResponse _response) {
		
	}

	public virtual void SearchArks (uint _userNO , uint _charaNO , string _device , string _clientVersion , uint _arksKind , string _text , string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("arksKind" , (int)_arksKind);
		www.AddField ("playerIdName" , _text);
		this.Send<SearchArksResponse> (Constant.URLSearchArks , www ,this.OnSearchArks,true,_token);
	}

	public virtual void OnSearchArks (CommResult _result,SearchArksResponse _response)
	{
	}

	public virtual void FriendRequest (uint _userNO , string _device , string _clientVersion , uint _charaNO , uint _toUserNO , string _comment , string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("toUserNo" , (int)_toUserNO);
		www.AddField ("comment" , _comment);
		this.Send<FriendRequestResponse> (Constant.URLFriendRequest , www ,this.OnFriendRequest,true,_token);
	}

	public virtual void OnFriendRequest (CommResult _result,FriendRequestResponse _response)
	{
	}

	public virtual void CancelFriendRequest (uint _userNO , string _device , string _clientVersion , uint _charaNO , uint _toUserNO , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("toUserNo" , (int)_toUserNO);
		this.Send<CancelFriendRequestResponse> (Constant.URLCancelFriendRequest , www , this.OnCancelFriendRequest,true,_token);
	}

	public virtual void OnCancelFriendRequest (CommResult _result,CancelFriendRequestResponse _response)
	{
	}

	public virtual void ReleaseFriend (uint _userNO , string _device , string _clientVersion , uint _charaNO , uint _releaseFriendNO , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("releaseFriendNo" , (int)_releaseFriendNO);
		this.Send<ReleaseFriendResponse> (Constant.URLReleaseFriend , www , this.OnReleaseFriend,true, _token);
	}

	public virtual void OnReleaseFriend (CommResult _result,ReleaseFriendResponse _response)
	{
	}

	public virtual void FriendRequestReply (uint _userNO , string _device , string _clientVersion , uint _charaNO , uint _toUserNO , uint _acceptFlag , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("toUserNo" , (int)_toUserNO);
		www.AddField ("acceptFlag",(int)_acceptFlag);
		this.Send<FriendRequestReplyResponse> (Constant.URLFriendRequestReply , www , this.OnFriendRequestReply,true,_token);
	}

	public virtual void OnFriendRequestReply (CommResult _result,FriendRequestReplyResponse _response)
	{
	}

	public virtual void GetFriendRequestList (uint _userNO , string _device , string _clientVersion , uint _charaNO , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		this.Send<GetFriendRequestListResponse> (Constant.URLGetFriendRequestList , www , this.OnGetFriendRequestList,true,_token);
	}

	public virtual void OnGetFriendRequestList (CommResult _result,GetFriendRequestListResponse _response)
	{
		
	}

	public virtual void GetFriendRequestListForMe (uint _userNO , string _device , string _clientVersion , uint _charaNO , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		this.Send<GetFriendRequestListForMeResponse> (Constant.URLGetFriendRequestListForMe , www , this.OnGetFriendRequestListForMe,true,_token);
	}

	public virtual void OnGetFriendRequestListForMe (CommResult _result,GetFriendRequestListForMeResponse _response)
	{
	}
	// type:1.受信ボックス　2.隠しボックス　3.下書き　4.送信ボックス  5.ガロン情報
	public virtual void GetMailListAsync(uint _userNO , string _device , string _clientVersion , uint _charaNO , string _token , int _getType)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("getListType" , _getType);
		this.CommItem(new CommItem<GetMailListResponse> (this, Constant.URLGetMailList , www , this.OnGetMailListAsync,true,_token));
	}

	public virtual void OnGetMailListAsync (CommResult _result,GetMailListResponse _response)
	{
		
	}

	public virtual void GetMailList (uint _userNO , string _device , string _clientVersion , uint _charaNO , string _token , int _getType)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("getListType" , _getType);
		this.Send<GetMailListResponse> (Constant.URLGetMailList , www , this.OnGetMailList,true,_token);
	}

	public virtual void OnGetMailList (CommResult _result,GetMailListResponse _response)
	{
	}

	public virtual void SendMailAsync (uint _userNO , string _device , string _clientVersion , uint _charaNO , bool _isPSO2 , uint _destUserNO , string _subject , string _body , long _itemNO , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("isPSO2" , _isPSO2 ? 1 : 0);
		www.AddField ("destUserNo" , (int)_destUserNO);
		www.AddField ("subject" , _subject);
		www.AddField ("body" , _body);

		if (_itemNO > 0) {
			www.AddField ("itemNo" ,_itemNO.ToString());
		}
		this.CommItem(new CommItem<SendMailResponse> (this, Constant.URLSendMail , www , this.OnSendMailAsync,true,_token));
	}

	public virtual void OnSendMailAsync (CommResult _result,SendMailResponse _response)
	{
	}

	public virtual void SendMail (uint _userNO , string _device , string _clientVersion , uint _charaNO , bool _isPSO2 , uint _destUserNO , string _subject , string _body , long _itemNO , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("isPSO2" , _isPSO2 ? 1 : 0);
		www.AddField ("destUserNo" , (int)_destUserNO);
		www.AddField ("subject" , _subject);
		www.AddField ("body" , _body);
		if (_itemNO > 0) {
			www.AddField ("itemNo" ,_itemNO.ToString());
		}
		this.Send<SendMailResponse> (Constant.URLSendMail , www , this.OnSendMail,true,_token);
	}

	public virtual void OnSendMail (CommResult _result,SendMailResponse _response)
	{
	}

	public virtual void GetMailBodyAsync (uint _userNO , string _device , string _clientVersion , uint _charaNO , bool _isPSO2 , uint _kind , long[] _mailNOs , long[] _readNOs , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("isPSO2" , _isPSO2 ? 1 : 0);
		www.AddField ("kind" , (int)_kind);
		for (int i = 0 ; i < _mailNOs.Length ; i++) {
			www.AddField ("mailNo[]" , _mailNOs[i].ToString());
		}
		for (int i = 0 ; i < _readNOs.Length ; i++) {
			www.AddField ("readMailNo[]" , _readNOs[i].ToString());
		}
		this.CommItem(new CommItem<GetMailBodyResponse> (this, Constant.URLGetMailBody , www , this.OnGetMailBodyAsync,true,_token));
	}

	public virtual void OnGetMailBodyAsync (CommResult _result,GetMailBodyResponse _response)
	{
	}

	public virtual void GetMailBody (uint _userNO , string _device , string _clientVersion , uint _charaNO , bool _isPSO2 , uint _kind , long[] _mailNOs , long[] _readNOs , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("isPSO2" , _isPSO2 ? 1 : 0);
		www.AddField ("kind" , (int)_kind);
		for (int i = 0 ; i < _mailNOs.Length ; i++) {
			www.AddField ("mailNo[]" , _mailNOs[i].ToString());
		}
		for (int i = 0 ; i < _readNOs.Length ; i++) {
			www.AddField ("readMailNo[]" , _readNOs[i].ToString());
		}
		this.Send<GetMailBodyResponse> (Constant.URLGetMailBody , www , this.OnGetMailBody,true,_token);
	}

	public virtual void OnGetMailBody (CommResult _result,GetMailBodyResponse _response)
	{
	}

	public virtual void GetMailAttachItemAsync (uint _userNO , string _device , string _clientVersion , uint _charaNO , bool _isPSO2 , long _mailNO , long _masterNO , int _idx , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("isPSO2" , _isPSO2 ? 1 : 0);
		www.AddField ("mailNo" , _mailNO.ToString());
		www.AddField ("masterNo" , _masterNO.ToString());
		www.AddField ("idx" , _idx);
		this.CommItem(new CommItem<GetMailAttachItemResponse> (this, Constant.URLGetMailattachItem , www , this.OnGetMailAttachItemAsync,true,_token));
	}

	public virtual void OnGetMailAttachItemAsync (CommResult _result,GetMailAttachItemResponse _response)
	{
	}

	public virtual void GetMailAttachItem (uint _userNO , string _device , string _clientVersion , uint _charaNO , bool _isPSO2 , long _mailNO , long _masterNO , int _idx , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("isPSO2" , _isPSO2 ? 1 : 0);
		www.AddField ("mailNo" , _mailNO.ToString());
		www.AddField ("masterNo" , _masterNO.ToString());
		www.AddField ("idx" , _idx);
		this.Send<GetMailAttachItemResponse> (Constant.URLGetMailattachItem , www , this.OnGetMailAttachItem,true,_token);
	}

	public virtual void OnGetMailAttachItem (CommResult _result,GetMailAttachItemResponse _response)
	{
	}

	/// <summary>
	/// メール削除リクエスト
	/// </summary>
	public virtual void DeleteMailAsync (uint _userNO, string _device, string _clientVersion, uint _charaNO, bool[] _isPSO2, uint[] _kind, long[] _mailNO, string _token)
	{
		var www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		for (int i = 0 ; i < _isPSO2.Length ; i++) {
			www.AddField ("list[" + i + "].isPSO2",_isPSO2[i] ? 1 : 0);
		}

		for (int i = 0 ; i < _kind.Length ; i++) {
			www.AddField ("list[" + i + "].kind",(int)_kind[i]);
		}

		for (int i = 0 ; i < _mailNO.Length ; i++) {
			www.AddField ("list[" + i + "].mailNo",_mailNO[i].ToString());
		}
		this.CommItem(new CommItem<DeleteMailResponse> (this, Constant.URLDeleteMail , www , this.OnDeleteMailAsync,true,_token));
	}

	public virtual void OnDeleteMailAsync (CommResult _result,DeleteMailResponse _response)
	{
	}

	public virtual void DeleteMail (uint _userNO, string _device, string _clientVersion, uint _charaNO, bool[] _isPSO2, uint[] _kind, long[] _mailNO, string _token)
	{
		var www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		for (int i = 0 ; i < _isPSO2.Length ; i++) {
			www.AddField ("list[" + i + "].isPSO2",_isPSO2[i] ? 1 : 0);
		}

		for (int i = 0 ; i < _kind.Length ; i++) {
			www.AddField ("list[" + i + "].kind",(int)_kind[i]);
		}

		for (int i = 0 ; i < _mailNO.Length ; i++) {
			www.AddField ("list["  + i +"].mailNo",_mailNO[i].ToString());
		}
		this.Send<DeleteMailResponse> (Constant.URLDeleteMail , www , this.OnDeleteMail,true,_token);
	}
	/// <summary>
	/// メール削除時のイベント
	/// </summary>
	/// <param name="_result">comm結果</param>
	/// <param name="_response">レスポンス</param>
	public virtual void OnDeleteMail (CommResult _result,DeleteMailResponse _response)
	{
	}

	public virtual void CheckMainUrgencyQuestMail (uint _userNO , string _device , string _clientVersion , uint _charaNO , string _token) {
		var www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		this.Send<Response> (Constant.URLMainUrgencyQuestMailCheck, www , this.OnCheckMainUrgencyQuestMail,true,_token);
	}
	public virtual void OnCheckMainUrgencyQuestMail (CommResult _result , Response _response) {
	}
	// マイショップ検索時のコミュニケーション
	public virtual void SearchMyShopItem (uint _userNO , string _device , string _clientVersion , uint _charaNO , SearchMyShopItemParam param , uint _sortType ,string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		if(param.itemNameEnable){
			www.AddField("itemName", param.itemName);
		}
		if(param.elementNameEnable){
			www.AddField("elementName", param.elementName);
		}
		if(param.itemKindEnable){
			www.AddField("itemKind", (int)param.itemKind);
		}
		if(param.itemTYpeEnable){
			www.AddField("itemType", (int)param.itemTYpe);
		}
		if(param.attributeEnable){
			www.AddField("attribute", (int)param.attribute);
		}
		if(param.attributeValueEnable){
			www.AddField("attributeValue", (int)param.attributeValue);
		}
		if(param.grindValueEnable){
			www.AddField("grindValue", (int)param.grindValue);
		}
		if(param.elementNumEnable){
			www.AddField("elementNum", (int)param.elementNum);
		}
		if(param.potentialEnable){
			www.AddField("potential", (int)param.potential);
		}
		if(param.rarityEnable){
			www.AddField("rarity", (int)param.rarity);
		}
		if(param.minValueEnable){
			www.AddField("minValue", (int)param.minValue);
		}
		if(param.maxValueEnable){
			www.AddField("maxValue", (int)param.maxValue);
		}
		www.AddField ("sortType" , (int)_sortType);
		this.Send<SearchMyShopItemResponse>(Constant.URLSearchMyshopItem, www , this.OnSearchMyShopItem, true, _token);
	}

	public virtual void OnSearchMyShopItem (CommResult _result,SearchMyShopItemResponse _response)
	{
	}
	// マイショップ物を使用時のコミュニケーション
	public virtual void PurchaseMyShopItem (uint _userNO , string _device , string _clientVersion , uint _charaNO ,PurchaseMyShopItemParam _param , string _token)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("ownerUserNo" , _param.ownerUserNo);
		www.AddField ("exhibitId" , _param.exhibitId.ToString());
		www.AddField ("masterNo" , _param.masterNo.ToString());
		www.AddField ("itemNo" , _param.itemNo.ToString());
		www.AddField ("num" , (int)_param.num);
		this.Send<PurchaseMyShopItemResponse>(Constant.URLPurchaseMyShopItem, www, this.OnPurchaseMyShopItem, true, _token);
	}
	
	public virtual void OnPurchaseMyShopItem (CommResult _result,PurchaseMyShopItemResponse _response)
	{
	}
	public virtual void GetUserShopSalesLog (uint _userNO , string _device , string _clientVersion , uint _charaNO , string _token) {
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		this.Send<GetUserShopSalesLogResponse>(Constant.URLGetUsershopSalesLog , www, this.OnGetUserShopSalesLog, true, _token);
	}

	public virtual void OnGetUserShopSalesLog (CommResult _result , GetUserShopSalesLogResponse _response)
	{
		
	}
	public virtual void ChangeCharaJob (uint _userNO , uint _charaNO , byte _class , string _device , string _clientVersion , string _token) {
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("class" , (byte)_class);
		this.Send<ChangeCharaJobResponse> ( Constant.URLChangeCharaJob , www , this.OnChangeCharaJob , true , _token);
	}

	public virtual void OnChangeCharaJob (CommResult _result , ChangeCharaJobResponse _response) 
	{
	}
    // キャラの持ち物を売る
	public virtual void SaleItemAsync (uint _userNO , uint _charaNO ,long[] _itemNO,uint[] _num ,string _device , string _clientVersion , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		for (int i = 0 ; i < _itemNO.Length ; i++) {
			www.AddField ("itemNo[" + i + "]" , _itemNO[i].ToString());
		}
		
		for (int i = 0 ; i < _num.Length ; i++) {
			www.AddField ("num[" + i + "]" , (int)_num[i]);
		}					
		this.CommItem(new CommItem<SaleItemResponse> (this,  Constant.URLSaleItem , www , this.OnSaleItemAsync,true,_token));
	}

	public virtual void OnSaleItemAsync (CommResult _result,SaleItemResponse _response)
	{
	}

	public virtual void SaleItem (uint _userNO , uint _charaNO , long[] _itemNO , uint[] _num , string _device , string _clientVersion , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		for (int i = 0 ; i < _itemNO.Length ; i++) {
			www.AddField ("itemNo[" + i + "]" , _itemNO[i].ToString());
		}
		
		for (int i = 0 ; i < _num.Length ; i++) {
			www.AddField ("num[" + i + "]" , (int)_num[i]);
		}		
		this.Send<SaleItemResponse> ( Constant.URLSaleItem , www , this.OnSaleItem,true,_token);
	}

	public virtual void OnSaleItem (CommResult _result,SaleItemResponse _response)
	{
	}

	//ACショップ用
	public virtual void GetACShopItemList (uint _userNO , uint _charaNO , string _device , string _clientVersion , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		this.Send<GetACShopItemListResponse> ( Constant.URLGetAcShopItemList , www , this.OnGetACShopItemList,true,_token);
	}
	
	public virtual void OnGetACShopItemList (CommResult _result,GetACShopItemListResponse _response)
	{
	}
	//取り置きアイテム一覧
	public virtual void GetBackItemList (uint _userNO , uint _charaNO , string _device , string _clientVersion , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		this.Send<GetBackItemListResponse> ( Constant.URLGetBackItemList , www , this.OnGetBackItemList,true,_token);
	}

	public virtual void OnGetBackItemList (CommResult _result,GetBackItemListResponse _response)
	{
	}
	//課金コンテンツ一覧
	public virtual void GetChargeContentList (uint _userNO, string _device, string _clientVersion, string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		this.Send<GetChargeContentListResponse> ( Constant.URLGetCChargeContentList , www , this.OnGetChargeContentList, true, _token);
	}
	
	public virtual void OnGetChargeContentList (CommResult _result,GetChargeContentListResponse _response)
	{
	}
	//課金コンテンツ購入
	public virtual void PurchaseChargedItem(uint _userNO , uint _charaNO , byte _category , long _item , string _device , string _clientVersion , string _token , byte _scene , uint _num)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("categoryId" , (int)_category);
		www.AddField ("itemNo" , _item.ToString());
		this.Send<PurchaseChargedItemResponse> ( Constant.URLPurchaseChargedItem , www , this.OnPurchaseChargedItem,true, _token);
	}
	
	public virtual void OnPurchaseChargedItem (CommResult _result , PurchaseChargedItemResponse _response)
	{
	}

	//課金コンテンツ購入（Async）
	public virtual void PurchaseChargedItemAsync(uint _userNO , uint _charaNO , byte _category , long _item , string _device , string _clientVersion , string _token , byte _scene , uint _num)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("categoryId" , (int)_category);
		www.AddField ("itemNo" , _item.ToString());
		this.CommItem(new CommItem<PurchaseChargedItemResponse> (this,  Constant.URLPurchaseChargedItem , www , this.OnPurchaseChargedItemAsync,true, _token));
	}
	
	public virtual void OnPurchaseChargedItemAsync (CommResult _result , PurchaseChargedItemResponse _response)
	{
	}

	//ACショップ用アイテム購入（Async）
	public virtual void PurchaseACShopItemAsync (uint _userNO , uint _charaNO , byte _category , long _item ,uint _num , string _device , string _clientVersion , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("categoryId" , (int)_category);
		www.AddField ("itemNo" , _item.ToString());
		www.AddField ("num" , (int)_num);
		this.CommItem(new CommItem<PurchaseACShopItemResponse> (this,  Constant.URLPurchaseAcShopItem , www , this.OnPurchaseACShopItemAsync,true, _token));
	}
	
	public virtual void OnPurchaseACShopItemAsync (CommResult _result,PurchaseACShopItemResponse _response)
	{
	}
	//ACショップ用アイテム購入（Sync）
	public virtual void PurchaseACShopItem (uint _userNO , uint _charaNO , byte _category , long _item , uint _num , string _device , string _clientVersion , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("categoryId" , (int)_category);
		www.AddField ("itemNo" , _item.ToString());
		www.AddField ("num" , (int)_num);
		this.Send<PurchaseACShopItemResponse> ( Constant.URLPurchaseAcShopItem , www , this.OnPurchaseACShopItem,true, _token);
	}
	
	public virtual void OnPurchaseACShopItem (CommResult _result , PurchaseACShopItemResponse _response)
	{
	}

	// プレミアムセット使用
	public virtual void UsePremiumSet (uint _userNO , uint _charaNO , long _ticketType , string _device , string _clientVersion , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("ticketType" , _ticketType.ToString());
		this.Send<UsePremiumSetResponse> (  Constant.URLUsePremiumSet , www , this.OnUsePremiumSet,true,_token);
	}

	// プレミアムセット使用後
	public virtual void OnUsePremiumSet (CommResult _result , UsePremiumSetResponse _response)
	{
	}
	
	//AC追加（市場でコイン購入）
	public virtual void AddAC (uint _userNO , uint _charaNO , string _device , string _clientVersion , string _token , string _signedData , string _signature)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("signed_data" , _signedData);
		www.AddField ("signature" , _signature);

		// 注意事項:Constant.URLAddiACというのが、単発、市場、購入の際にそれぞれ分ける時に使うのですがこちらだと市場販売のサイトで確認してしまいます。
		// 市場での購入のみこちらを使い、単発購入は正しく使えばいいと思います。
		this.Send<AddACResponse> (Constant.URLAddAC , www ,this.OnAddAC,true,_token);
	}

	public virtual void OnAddAC (CommResult _result,AddACResponse _response)
	{
	}

	public virtual void AddACAsync (uint _userNO , uint _charaNO , string _device , string _clientVersion , string _token , string _signedData , string _signature)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("signed_data" , _signedData);
		www.AddField ("signature" , _signature);
		this.CommItem(new CommItem<AddACResponse> (this, Constant.URLAddAC , www ,this.OnAddACAsync,true,_token));
	}
	
	public virtual void OnAddACAsync (CommResult _result,AddACResponse _response)
	{
	}

	// アイテム課金(App Store)
	public virtual void AddiACAsync (uint _userNO , uint _charaNO , string _device , string _clientVersion , string _token , string _transactionId , string _productId , string _receipt)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("transactionId" , _transactionId);
		www.AddField ("productId" , _productId);
		www.AddField ("receipt" , _receipt);
		this.CommItem(new CommItem<AddiACResponse> (this,  Constant.URLAddiAC , www , this.OnAddiACAsync,true,_token));
	}
	
	public virtual void OnAddiACAsync (CommResult _result,AddiACResponse _response)
	{
	}

	public virtual void AddiACSync (uint _userNO , uint _charaNO , string _device , string _clientVersion , string _token , string _transactionId , string _productId , string _receipt)
	{
		WWWForm www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("transactionId" , _transactionId);
		www.AddField ("productId" , _productId);
		www.AddField ("receipt" , _receipt);
		this.Send<AddiACResponse> (Constant.URLAddiAC , www ,this.OnAddiACSync,true,_token);
	}
	
	public virtual void OnAddiACSync (CommResult _result,AddiACResponse _response)
	{
		
	}

	// アイテムリサイクル
	public virtual void GetRecycleShopItemListAsync (uint _userNO , uint _charaNO , string _device , string _clientVersion , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		this.CommItem(new CommItem<GetRecycleShopItemListResponse> (this,   Constant.URLGetRecycleShopItemList , www , this.OnGetRecycleShopItemListAsync,true,_token));
	}
	
	public virtual void OnGetRecycleShopItemListAsync (CommResult _result,GetRecycleShopItemListResponse _response)
	{
	}

	public virtual void RecycleItem (uint _userNO , uint _charaNO , string _device , string _clientVersion , string _token , int _productId , long[] _itemNOs , int[] _nums)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField("productId",_productId);
		for (int i = 0 ; i < _itemNOs.Length ; i++) {
			www.AddField ("list[" + i + "].itemNo",_itemNOs[i].ToString());
		}
		
		for (int i = 0 ; i < _nums.Length ; i++) {
			www.AddField ("list[" + i + "].num",(int)_nums[i]);
		}
		this.Send<RecycleItemResponse> (  Constant.URLRecycleItem , www , this.OnRecycleItem,true,_token);
	}
	
	public virtual void OnRecycleItem (CommResult _result,RecycleItemResponse _response)
	{
	}

	public virtual void RecycleItemAsync (uint _userNO , uint _charaNO , string _device , string _clientVersion , string _token , int _productId , long[] _itemNOs , int[] _nums)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField("productId",_productId);
		for (int i = 0 ; i < _itemNOs.Length ; i++) {
			www.AddField ("list[" + i + "].itemNo",_itemNOs[i].ToString());
		}
		
		for (int i = 0 ; i < _nums.Length ; i++) {
			www.AddField ("list[" + i + "].num",(int)_nums[i]);
		}
		this.CommItem(new CommItem<RecycleItemResponse> (this,   Constant.URLRecycleItem , www , this.OnRecycleItemAsync,true,_token));
	}
	
	public virtual void OnRecycleItemAsync (CommResult _result,RecycleItemResponse _response)
	{
	}
	// ショップを開いて一番最初に出力するアラート　生年月を引数に設定　
	public virtual void SetAgeForPurchase (uint _userNO ,  string _device , string _clientVersion , string _token , uint _birthYear , uint _birthMonth)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("birthYear" , (int)_birthYear);
		www.AddField ("birthMonth" , (int)_birthMonth);
		this.Send<SetAgeForPurchaseResponse> ( Constant.URLSetAgeForPurchase , www , this.OnSetAgeForPurchase , true , _token);
	}

	public virtual void OnSetAgeForPurchase (CommResult _result , SetAgeForPurchaseResponse _response) 
	{
	}
	// 一ヶ月分の課金情報を取得するのに使用される
	public virtual void CheckPurchasedACByMonth (uint _userNO , string _device , string _clientVersion , string _token , uint _year , uint _month , uint _payValue)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("year" , (int)_year);
		www.AddField ("month" , (int)_month);
		www.AddField ("payValue" , (int)_payValue);
		this.Send<CheckPurchasedACByMonthResponse> ( Constant.URLCheckPurchasedAcByMonth , www , this.OnCheckPurchasedACByMonth , true , _token);
	}

	public virtual void OnCheckPurchasedACByMonth (CommResult _result , CheckPurchasedACByMonthResponse _response) 
	{
	}

	//マイプロフィールの編集
	public virtual void EditUserProfile (uint _userNO , uint _charaNO , string _comment , string _balloonComment , byte _balloonType , string _device , string _clientVersion , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("comment" , _comment);
		www.AddField ("balloonComment" , _balloonComment);
		www.AddField ("balloonType" , (byte)_balloonType);
		this.Send<EditUserProfileResponse> ( Constant.URLEditUserProfile , www , this.OnEditUserProfile , true , _token);
	}

	public virtual void OnEditUserProfile (CommResult _result , EditUserProfileResponse _response) 
	{
	}
	//プロフィールの閲覧
	public virtual void GetUserProfile (uint _userNO , uint _charaNO , uint _refuserNO , string _device , string _clientVersion , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("refUserNo" , (int)_refuserNO);
		this.Send<GetUserProfileResponse> ( Constant.URLGetUserProfile , www , this.OnGetUserProfile , true , _token);
	}

	public virtual void OnGetUserProfile (CommResult _result , GetUserProfileResponse _response)
	{
	}
	//アイテムコード送信
	public virtual void InputItemCode (uint _userNO , uint _charaNO , string _device , string _clientVersion , string _token , string _itemCode)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("itemcode" , _itemCode);
		this.Send<InputItemCodeResponse> ( Constant.URLInputItemCode , www , this.OnInputItemCode , true , _token);
	}

	public virtual void OnInputItemCode (CommResult _result , InputItemCodeResponse _response)
	{
	}

	public virtual void ChangeTutorialStatus (uint _userNO , uint _charaNO , string _device , string _clientVersion , string _token , string[] _category)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		//引数指定によってカテゴリータイプに分類
		for (int i = 0 ; i < _category.Length ; i++) {
			www.AddField ("category[]" , _category[i]);
		}
		this.Send<ChangeTutorialStatusResponse> ( Constant.URLChangeTutorialStatus , www , this.OnChangeTutorialStatus , true , _token);	
	}

	public virtual void OnChangeTutorialStatus (CommResult _result , ChangeTutorialStatusResponse _response)
	{
	}

	// 図鑑
	public virtual void GetChipDictionary (uint _userNO , uint _charaNO , string _device , string _clientVersion , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		this.Send<GetChipDictionaryResponse> ( Constant.URLGetChipDictionary , www , this.OnGetChipDictionary , true , _token);
	}

	public virtual void OnGetChipDictionary (CommResult _result , GetChipDictionaryResponse _response) {
	}

	// メニュー画面遷移時に必ずある通信 新チップ類獲得時以外はreturnされない
	public virtual void GetNewChipMasterNOs (uint _userNO , uint _charaNO , string _device , string _clientVersion , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		this.Send<GetNewChipMasterNOsResponse> ( Constant.URLGetNewChipMasterNOs , www , this.OnGetNewChipMasterNOs , true , _token);
	}

	public virtual void OnGetNewChipMasterNOs (CommResult _result , GetNewChipMasterNOsResponse _response)
	{
	}

	public virtual void CheckNewChipInfo (uint _userNO , uint _charaNO , string _device , string _clientVersion , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		this.Send<CheckNewChipInfoResponse> ( Constant.URLCheckNewChipInfo , www , this.OnCheckNewChipInfo , true , _token);
	}

	public virtual void OnCheckNewChipInfo (CommResult _result , CheckNewChipInfoResponse _response)
	{
	}
// -------------------

	public virtual void ChangeChipViewState (uint _userNO , uint _charaNO , string _device , string _clientVersion , string _token , long[] _masterNOs)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		//引数のマスターが0以上の場合WWWFormに入る
		for (int i = 0 ; i < _masterNOs.Length ; i++) {
			if(_masterNOs[i] > 0) {
				www.AddField ("masterNo[]" , _masterNOs[i].ToString());
			}
		}
		this.Send<ChangeChipViewStateResponse> ( Constant.URLChangeChipViewState , www , this.OnChangeChipViewState , true , _token);
	}

	public virtual void OnChangeChipViewState (CommResult _result , ChangeChipViewStateResponse _response)
	{
	}
	
	// 機械による緊急ミッション
	// @param _showHistory : 0の場合、 過去の時間を情報無し 1の場合、過過去の時間も情報あり
	public virtual void GetRaidEventInfo ( uint _userNo , uint _charaNo , string _device , string _clientVersion , string _token , int _showHistory) {
		var www = new WWWForm();
		www.AddField ("userNo",_userNo);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNo);
		www.AddField ("showHistory" , _showHistory);
		this.Send<GetRaidEventInfoResponse> ( Constant.URLGetRaidEventInfo , www , this.OnGetRaidEventInfo , true , _token);
	}

	public virtual void OnGetRaidEventInfo (CommResult _result , GetRaidEventInfoResponse _response)
	{
	}
// 
	// @param _unionCastNo : 合体したキャラ番号 _unionStartDate : 合体したキャラの開始日時 _unionEndDate : 合体したキャラの終了日時
	public virtual void GetAchievementReward ( uint _userNo , uint _charaNo , string _device , string _clientVersion , string _token , int[] _achievementNos ,int[] _unionNos ,DateTime[] _startDates , DateTime[] _endDates) {
		var www = new WWWForm();
		www.AddField ("userNo",_userNo);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNo);
		for(int i = 0; i < _achievementNos.Length; ++i){
			www.AddField ("list[" + i + "].achievementNo" , _achievementNos[i]);
			www.AddField ("list[" + i + "].unionCharaNo" , _unionNos[i]);
			www.AddField ("list[" + i + "].unionStartDate" , _startDates[i].ToString("s"));
			www.AddField ("list[" + i + "].unionEndDate" , _endDates[i].ToString("s"));
		}
		this.Send<GetAchievementRewardResponse> ( Constant.URLGetAchievementReward , www , this.OnGetAchievementReward , true , _token);
	
	}

	public virtual void OnGetAchievementReward (CommResult _result , GetAchievementRewardResponse _response)
	{
	}
	// asyncによるもの
	public virtual void GetAchievementRewardAsync ( uint _userNO , uint _charaNO , string _device , string _clientVersion , string _token , int[] _achievementNos ,int[] _unionNos ,DateTime[] _startDates , DateTime[] _endDates) {
		var www = new WWWForm();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		for(int i = 0; i < _achievementNos.Length; ++i){
			www.AddField ("list[" + i + "].achievementNo" , _achievementNos[i]);
			www.AddField ("list[" + i + "].unionCharaNo" , _unionNos[i]);
			www.AddField ("list[" + i + "].unionStartDate" , _startDates[i].ToString("s"));
			www.AddField ("list[" + i + "].unionEndDate" , _endDates[i].ToString("s"));
		}
		this.CommItem(new CommItem<GetAchievementRewardResponse> (this,  Constant.URLGetAchievementReward , www , this.OnGetAchievementRewardAsync , true , _token));
	
	}

	public virtual void OnGetAchievementRewardAsync (CommResult _result , GetAchievementRewardResponse _response)
	{
	}

	public virtual void GetSnsState (uint _userNO , string _device , string _clientVersion , string _token){
		var www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		this.Send<GetSnsStateResponse> ( Constant.URLGetSnsState , www , this.OnGetSnsState , true , _token);
	}
	public virtual void OnGetSnsState (CommResult _result , GetSnsStateResponse _response){	
	}

	public virtual void Sns (uint _userNO , uint _charaNO , string _device , string _clientVersion , string _token  , string _snsType, string _target , string _encodedUrl , string _message){
		var www = new WWWForm ();
		www.AddField ("userNo", _userNO);
		www.AddField ("charaNo", _charaNO);
		www.AddField ("device", _device);
		www.AddField ("clientVersion", _clientVersion);
		www.AddField ("snsType", _snsType);
		www.AddField ("target", _target);
		www.AddField ("encodeUrl", _encodedUrl);
		www.AddField ("message", _message);	
		this.Send<SnsResponse> ( Constant.URLSns , www , this.OnSns , true , _token);
	}
	public virtual void OnSns (CommResult _result , SnsResponse _response){
	}

// ボックスガチャ
public virtual void GetBoxGachaCategory (uint _userNO , uint _charaNO , string _device , string _clientVersion , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		this.Send<GetBoxGachaCategoryResponse> ( Constant.URLgetBoxGachaCategory , www ,this.OnGetBoxGachaCategory,true,_token);
	}
	// @return ガチャリストレスポンス情報が格納されている
	public virtual void OnGetBoxGachaCategory (CommResult _result,GetBoxGachaCategoryResponse _response)
	{
	}

	// 消耗品を強化　
	public virtual void GrindItemAsync(uint _userNO , string _device , string _clientVersion , uint _charaNO , ulong _grindItem ,
	                                   ulong _optionItem1 , ulong _optionItem2 , string _token) {
		// クエリの作成
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("grindItemNo" , _grindItem.ToString());
		www.AddField ("optionItemNo1" , _optionItem1.ToString());
		www.AddField ("optionItemNo2" , _optionItem2.ToString());
		this.CommItem(new CommItem<GrindItemResponse> (this, Constant.URLGrindItem , www , this.OnGrindItemAsync,true,_token));
	}
	public virtual void OnGrindItemAsync (CommResult _result , GrindItemResponse _response){
	}

	// 消耗品を強化　
	public virtual void GrindItem(uint _userNO , string _device , string _clientVersion , uint _charaNO , ulong _grindItem ,
	                              ulong _optionItem1 , ulong _optionItem2 , string _token) {
		// クエリの作成
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		www.AddField ("grindItemNo" , _grindItem.ToString());
		www.AddField ("optionItemNo1" , _optionItem1.ToString());
		www.AddField ("optionItemNo2" , _optionItem2.ToString());
		this.Send<GrindItemResponse> (Constant.URLGrindItem , www , this.OnGrindItem,true,_token);
	}
	public virtual void OnGrindItem (CommResult _result , GrindItemResponse _response){
	}

	// @param1 使用者NO @param2 使用端末 @param3 クライアント情報 @param4　NPでクリエイトしたキャラNO 
	// @param5 認証トークン
	public virtual void GetGrindPossibleItemList (uint _userNO , string _device , string _clientVersion , uint _charaNO , string _token) {
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("charaNo" , _charaNO);
		this.Send<GetGrindPossibleItemListResponse> (Constant.URLGetGrindPossibleItemList , www , this.OnGetGrindPossibleItemList,true,_token);
	}
	public virtual void OnGetGrindPossibleItemList (CommResult _result , GetGrindPossibleItemListResponse _response){
	}

	// パスフレーズ再送
	public virtual void SendPassPhrase (int _deviceNo , string _dorbetorID, string _dorbetorPass , int _shipNp, uint _userNO , 
	                                    string _device , string _clientVersion , string _token)
	{
		var www = new UnityEngine.WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device",_device);
		www.AddField ("clientVersion",_clientVersion);
		www.AddField ("deviceNo" , _deviceNo);
		www.AddField ("dorbetorID" , _dorbetorID);
		www.AddField ("dorbetorPass" , _dorbetorPass);
		www.AddField ("shipNo" , _shipNp);
		this.Send<SendPassPhraseResponse> ( Constant.URLSendPassphrase , www , this.OnSendPassPhrase , true , _token);
	}

	public virtual void OnSendPassPhrase (CommResult _result , SendPassPhraseResponse _response)
	{
	}


	public virtual void GetContentsVersion ()
	{
		this.Send2Impl (Constant.URLGetContentsVersion , (result , buffer) => this.OnGetContentsVersion (result , buffer != null ? System.Text.Encoding.UTF8.GetString (buffer) : null) , null);
	}

	public virtual void OnGetContentsVersion (CommResult _result , string _version)
	{
	}

	public virtual void GetContents ()
	{
		this.Send2Impl (Constant.URLGetContents , this.OnGetContents , null);
	}

	public virtual void OnGetContents (CommResult _result , byte[] _protocolBuffer)
	{
	}
	
	public virtual void GetCharacterParam ()
	{
		this.Send2Impl (Constant.URLGetCharacterParam , this.OnGetCharacterParam , null);
	}

	public virtual void OnGetCharacterParam (CommResult _result , byte[] _protocolBuffer)
	{
	}

	public virtual void GetFigureParam (string filename)
	{
		this.Send2Impl (Constant.URLGetFigureParam + filename , this.OnGetFigureParam , null);
	}

	public virtual void OnGetFigureParam (CommResult _result , byte[] _protocolBuffer)
	{
	}

	public virtual void GetSceneLightParam (string filename)
	{
		this.Send2Impl (Constant.URLGetSceneLightParam + filename , this.OnGetSceneLightParam , null);
	}
	
	public virtual void OnGetSceneLightParam (CommResult _result , byte[] _protocolBuffer)
	{
	}

	public virtual void GetAssetBundleVersion ()
	{
		this.Send2Impl (Constant.URLGetAssetBundleVersion , (result , buffer) => {
			int version = 0;
			if (buffer != null) {
				int.TryParse (System.Text.Encoding.UTF8.GetString (buffer) , out version);
			}
			this.OnGetAssetBundleVersion (result , version);
		} , null);
	}

	public virtual void OnGetAssetBundleVersion (CommResult _result , int _version)
	{
	}

	public virtual void DummyAPI (CommResult _result)
	{
		this.OnDummyAPI (_result , "");
	}

	public virtual void OnDummyAPI (CommResult _result , string _response)
	{
	}
	//-----リセットt-

	public virtual void DebugResetUser (uint _userNO , string _device , string _clientVersion)
	{
        #if DEBUG
		var www = new WWWForm ();
		www.AddField ("userNo",_userNO);
		www.AddField ("device", _device);
		www.AddField ("clientVersion",_clientVersion);
		this.Send<Response> (  Constant.URLDebugResetUser , www , this.OnDebugResetUser);
        #endif
	}

	public virtual void OnDebugResetUser (CommResult _result , Response _response)
	{
	}
    //-----------------------------------


	private void Send<ResponseType> (string _url, WWWForm _form, System.Action<CommResult,ResponseType> _callback, bool _isDeserialize = true ,string _token = "", bool forceXML = false) where ResponseType : Response
	{
		this.CommItem(new CommItem<ResponseType> (this, _url, _form, _callback, _isDeserialize ,_token , forceXML));
	}
	
	public void SendImpl<ResponseType> (string _url, WWWForm _form, System.Action<CommResult,ResponseType> _callback, bool _isDeserialize = true , string _token = "") where ResponseType : Response
	{
		this.StartCoroutine(this.SendImplCoroutine<ResponseType>(_url, _form, _callback, _isDeserialize, _token));
	}

	private IEnumerator SendImplCoroutine<ResponseType> (string _url, WWWForm _form, System.Action<CommResult,ResponseType> _callback, bool _isDeserialize , string _token) where ResponseType : Response
	{
		if (_isDeserialize) {
			ResponseType response = (ResponseType) this.ReadProtocolBuffer<ResponseType> (this.mDebugProtocolBufferCache);
			if (response != null) {
				_callback(new CommResult((int)0 , "200 Okay"),response);
				yield break;
			}
		}

		WWW _www = new WWW (_url , _form);
		
		yield return _www ;

		if (!_www.isDone) {
			CommResult _result = new CommResult ((int)ResultID.FAILED_HTTP_ERROR , _www.error);
			_callback (_result , null);
			yield break;
		}

		CommResult _comm = new CommResult (2 , _www.error);
		
		if (string.IsNullOrEmpty (_www.error)) {
			this.httpComm.useDigestAuthForLogin = false;

			Dictionary<string,string> headers = _www.responseHeaders;

			if (headers != null && headers.ContainsKey("WWW-AUTHENTICATE")) {
				string auth = headers["WWW-AUTHENTICATE"] ;
				if (auth.StartsWith ("Digest")) {
					this.httpComm.useDigestAuthForLogin = true;
				} 
			}

			if (headers == null) {
				headers = new Dictionary<string,string> ();
			}

			if(!headers.ContainsKey("STATUS")) {
				headers.Add("STATUS" , "200 Okay");
			}

			_comm = new CommResult ((int)0 , "200 Okay");
			try {
				int retCode = Convert.ToInt32 (((string) headers["STATUS"]).ToString().Split(new char[]{' '},3)[headers["STATUS"].StartsWith("HTTP/") ? 1 : 0]);
				
				if (retCode != 200) {
					_comm = this.getComResult(retCode);
					if (_callback != null) {
						_callback (_comm, (ResponseType) null);
						Debug.LogError(string.Format("Fail ---status:{0},message:{1}",retCode,_comm.Message));
					}
					yield break;
				} else {
					if(_isDeserialize) {
						if(headers.ContainsKey("CONTENT-TYPE") && headers["CONTENT-TYPE"] != null && headers["CONTENT-TYPE"].ToString().Contains("xml")) {
							this.Deserialize<byte[]> (_www.bytes);
							ResponseType response = (ResponseType) this.ReadProtocolBuffer<ResponseType> (_www.bytes);
							this.mDebugProtocolBufferCache = _www.bytes;
							_callback(_comm , response);
						}else {
							ResponseType response = ProtobuffSerializer.Deserialize<ResponseType> (_www.bytes);
							CachingProtocolBuffer.Save<ResponseType>(response,_url,this.mDebugProtocolBufferCache);
							_callback(_comm , response);
						}

						yield break;
					}else {
						this.mDebugProtocolBufferCache = _www.bytes;
						if(typeof(ResponseType) == typeof(byte[])) {
							_callback(_comm , (ResponseType)((object)_www.bytes));
						}else {
							ResponseType _ret = ProtobuffSerializer.Deserialize<ResponseType> (_www.bytes);
							_callback(_comm , _ret);
						}
						yield break;
					}
				}
			} catch (Exception ex) {
				Debug.LogWarning("Deserialize Error [" + ex.Message + "]" + "[url:" + _url + "]");
				_comm = new CommResult (-1 , "");
				if (_callback != null) {
					_callback (_comm, (ResponseType) null);
				}
			}
		} else {
			string[] errorParts = _www.error.ToString().Split(new char[]{' '},3);
			string errorType = errorParts[0];
			string status = errorParts.Length > 1 ? errorParts[1] : "";
			_comm = new CommResult (2 , _www.error);
			if(_callback != null) {
				if( errorType.Equals("HTTP/1.1") ) {
					try {
						int errorStatus =  Convert.ToInt32(status);
						_comm.ReturnCode = errorStatus;
						if(errorStatus == 407) {
							_callback (_comm , (ResponseType) null);
						}else {
							this.getComResult(errorStatus , _callback);
						}
						Debug.LogError(string.Format("Fail ---status:{0},message:{1}",status,_www.error));
					}catch(Exception ex) {
						Debug.LogWarning("Convert Failed . [" + ex.Message + "]" + "[url:" + _url + "]");
						_comm = new CommResult ((int)ResultID.FAILED_GET_ILLEGAL_PARAMETER, _www.error);
						_callback(_comm , (ResponseType) null);
					}
				}else {
					_callback (_comm , (ResponseType) null);
				}
			}
		}
	}

}
