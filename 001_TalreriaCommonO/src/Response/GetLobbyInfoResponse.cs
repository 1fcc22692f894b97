using Talreria.Common.O.Character;
using Talreria.Common.O.Item;
using Talreria.Common.O.Mail;
using Talreria.Common.O.Pop;
using Talreria.Common.O.Quest;
using Talreria.Common.O.Event;
using System;
using System.Collections.Generic;
namespace Talreria.Common.O.Response
{
    /// <summary> ロビー情報取得の返却メッセージ。</summary>
    public class GetLobbyInfoResponse : Response
    {
        /// <summary>
        /// お知らせ内容
        /// </summary>
        public String information;
        /// <summary>
        /// お知らせ情報（バナー情報）
        /// </summary>
        public List<Bunner> bunners;
        /// <summary>
        /// FUN
        /// </summary>
        public UInt32 fun;
        /// <summary>
        /// ACP
        /// </summary>
        public UInt32 ac;
        /// <summary>
        /// フォトンジェム
        /// </summary>
        public UInt32 photongem;
        /// <summary>
        /// プレミアムフラグ
        /// </summary>
        public byte ispremium;
        /// <summary>
        /// プレミアム残期間（分）
        /// </summary>
        public Int32 premiumTime;
        /// <summary>
        /// マイルーム権利残期間（分）
        /// </summary>
        public Int32 myroomTime;
        /// <summary>
        /// マイショップ権利残期間（分）
        /// </summary>
        public Int32 myshopTime;

        /// <summary>
        /// 新着メール件数
        /// </summary>
        public UInt32 newMailNum;

        /// <summary>
        /// 新着フレンド申請件数
        /// </summary>
        public UInt32 newFriendRequestNum;

        /// <summary>
        /// ログインボーナスエクストラドライブ追加直前の値
        /// </summary>
        public uint requiredToMaxDrive;
        /// <summary>
        /// ログインボーナスエクストラドライブ追加後の値
        /// </summary>
        public uint requiredToMaxExtraDrive;

        /// <summary>
        /// Popups to show on entering the lobby.
        /// </summary>
        public List<PopInfo> pops;

        /// <summary>
        /// ユーザログイン連続回数
        /// </summary>
        public int userLoginDays;
        /// <summary>
        /// キャラ昨日のログイン連続回数
        /// </summary>
        public int charaLoginDaysOld;
        /// <summary>
        /// キャラログイン連続回数
        /// </summary>
        public int charaLoginDays;
        /// <summary>
        /// ログインボーナスFUNPOINT
        /// </summary>
        public int loginFunPoint;
        /// <summary>
        /// ログインボーナスフォトンGEM
        /// </summary>
        public int loginPhotonGem;
        /// <summary>
        /// ログインボーナスメセタ
        /// </summary>
        public UInt64 loginMeseta;
        /// <summary>
        /// 緊急クエスト迎撃イベント発生有無
        /// </summary>
        public bool encountUrgentQuest;
        /// <summary>
        /// 戦線支援強襲の出現有無
        /// </summary>
        public bool encountReliefUrgentQuest;
        /// <summary>
        /// 持っている緊急クエスト情報
        /// </summary>
        public List<UrgentQuestLobbyInfo> urgentQuestLobbyInfo;
        /// <summary>
        /// 持っている戦線支援強襲情報
        /// </summary>
        public List<UrgentQuestLobbyInfo> urgentReliefQuestLobbyInfo;
        /// <summary>
        /// ロビーで表示する緊急クエスト結果情報
        /// </summary>
        public List<QuestResultItem> raidResultItems;
        /// <summary>
        /// 緊急クエストエリアボーナスのラピィメダル
        /// </summary>
        public int raidAreaBonusRappyMedal;
        /// <summary>
        /// 緊急クエスト関連メール有時フラグ
        /// </summary>
        public byte urgentQuestSystemMail;

        /// <summary>
        /// 体験版チュートリアルの達成状況
        /// </summary>
        public List<Category> tutorialStatus;

        /// <summary>
        /// XbornメインキャラからXstsキャラにXbornモードの経験値をインポート済みかどうか
        /// </summary>
        public bool mainExpImported;

        /// <summary>
        /// Xbornメインキャラからレベルアップ分のリソースがey
        /// </summary>
        public bool levelupByMainExpImported;

        /// <summary>
        /// especプレイヤー用の各ステータス(PSO2からの初期化時に必要なため時の初期化後にこの値を利用する
        /// </summary>
        public List<CharaParameter> charaParameter;

        /// <summary>
        /// なのクエストクリアフラグ（0：未クリア、1：クリア）
        /// </summary>
        public byte nonAllQuestClear;

        /// <summary>
        /// esPlayerのレベルキャップ(この値以上のレベルアップはできない)
        /// </summary>
        public int esLevelCap;

        /// <summary>
        /// ログインボーナスラピィメダルのリスト
        /// </summary>
        public List<int> loginBonusListRappyMedal;

        /// <summary>
        /// ログインボーナスメセタのリスト
        /// </summary>
        public List<int> loginBonusListMeseta;

        /// <summary>
        ///ログインボーナス報酬FUNPOINTのリスト
        /// </summary>
        public List<int> loginBonusListFun;

        /// <summary>
        /// PHB記録状態フラグ：trueの場場合クリア
        /// </summary>
        public bool loginBonusComplete;

        /// <summary>
        /// 完了時ラピィメダル
        /// </summary>
        public int loginBonusCompleteRappyMedal;


        /// <summary>
        /// サポートしたユーザ数
        /// </summary>
        public int supportNum;

        /// <summary>
        /// 全アイテムのエクストラパーカーを受け取った回数
        /// </summary>
        public int receiveFunTotal;

        /// <summary>
        /// ログインボーナス拡張２：最後にサポートしたキャラ名を格納する
        /// </summary>
        public string lastSupportedCharaName;

        /// <summary>
        /// 未確認新規獲得チップ数
        /// </summary>
        public int newChipCount;

        /// <summary>
        /// 回復したオペレーションポイント
        /// </summary>
        public uint oprationRecoveryPoint;

        /// <summary>
        /// 回復したアクションポイント
        /// </summary>
        public uint actionRecoveryPoint;

        /// <summary>
        /// ポイントが増えたスケープドールの数
        /// </summary>
        public uint scapeDollPoint;

        /// <summary>
        /// 増えた複数の（ステータス異常含む）状態情報
        /// </summary>
        public List<BuffParameter> updateBuff;

        /// <summary>
        /// イベント検出の有効/無効
        /// 無効の場合、クライアントは画面にイベントを表示しない
        /// </summary>
        public bool isEventEnable;

        /// <summary>
        /// 回復したオペ1ポイント
        /// </summary>
        public uint OP1ptRecoveryPoint;
    }
}
