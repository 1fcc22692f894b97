using Talreria.Common.O.Character;
using Talreria.Common.O.Event;
using Talreria.Common.O.Friend;
using Talreria.Common.O.Item;
using Talreria.Common.O.Mail;
using Talreria.Common.O.Pop;
using Talreria.Common.O.Quest;
using System;
using System.Collections.Generic;
namespace Talreria.Common.O.Response
{
    /// <summary> ロビー情報取得の返却メッセージ。</summary>
    public class GetPopInfoResponse : Response
    {
        /// <summary>
        /// ポップアップリスト
        /// </summary>
        public List<PopInfo> popList;
        /// <summary>
        /// バナーリスト
        /// </summary>
        public List<Bunner> bunners;

        /// <summary>
        /// 新着メール件数
        /// </summary>
        public UInt32 newMailNum;

        /// <summary>
        /// 新着フレンド申請件数
        /// </summary>
        public UInt32 newFriendRequestNum;

        /// <summary>
        /// FUN
        /// </summary>
        public UInt32 fun;
        /// <summary>
        /// ラピィメダル
        /// </summary>
        public UInt32 rappyMedal;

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
        /// ログインボーナスラピィメダル
        /// </summary>
        public int loginRappyMedal;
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
        /// ログインボーナスラピィメダルのリスト
        /// </summary>
        public List<int> loginBonusListRappyMedal;

        /// <summary>
        /// ログインボーナスメセタのリスト
        /// </summary>
        public List<int> loginBonusListMeseta;

        /// <summary>
        /// ログインボーナス　FUN
        /// </summary>
        public List<int> loginBonusListFun;

        /// <summary>
        /// PHBを確認忘れ対応のためゲームに入るポップアップで表示するフラグ
        /// </summary>
        public bool loginBonusComplete;

        /// <summary>
        /// 完了時ラピィメダル
        /// </summary>
        public int loginBonusCompleteRappyMedal;
    }
}
