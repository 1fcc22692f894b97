using Talreria.Common.O.Character;
using Talreria.Common.O.Friend;
using Talreria.Common.O.Item;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Talreria.Common.O.Friend
{
    #region ----ベースクラス
    /// <summary>
    /// These are the fields shared by friend requests, friend summaries and search results.
    /// boostedChip and weapon are FriendItemCommon, whose exparams belong to the separate
    /// FriendItemExParams hierarchy, not to CharaItemExParams.
    /// </summary>
    public class FriendBase {
        /// <summary>
        /// USERID
        /// </summary>
        public int userno;
        /// <summary>
        /// プレイヤーID
        /// </summary>
        public string playeridname;
        /// <summary>
        /// キャラNO
        /// </summary>
        public uint charano;
        /// <summary>
        /// キャラ名
        /// </summary>
        public string charaname;
        /// <summary>
        /// キャラクラス
        /// </summary>
        public ClassType classType;
        /// <summary>
        /// キャラレベル
        /// </summary>
        public short level;
        /// <summary>
        /// キャラ種族
        /// </summary>
        public RaceType racetype;
        /// <summary>
        /// キャラ性別
        /// </summary>
        public SexType sextype;
        /// <summary>
        /// ブーストされたチップ
        /// </summary>
        public FriendItemCommon boostedChip;
        /// <summary>
        /// 所持している武器のナンバー
        /// </summary>
        public FriendItemCommon weapon;
        /// <summary>
        /// 最後のログイン時刻(友達情報から引くと現在時刻を引いて出してくれる)
        /// </summary>
        public uint difdateminute;
        /// <summary>
        /// アークスのひとこと
        /// </summary>
        public string arkscomment;
    }
    #endregion

    #region ----フレンド申請リスト用
    public class FriendRequestParam : FriendBase {
        /// <summary>
        /// フレンド申請日
        /// </summary>
        public DateTime requestDate;
    }
    #endregion

    #region ----フレンド情報サマリーに呼び出しようのクラス
    public class FriendSummary : FriendBase {
        /// <summary>
        /// 最後にログインした時間
        /// </summary>
        public DateTime friendallowdate;
        /// <summary>
        /// ログインしてるかどうか
        /// </summary>
        public Byte loginstate;
        /// <summary>
        /// ブロック状態の時間 0=解除状態。0以外=ブロック状態
        /// </summary>
        public int islocked;
        /// <summary>
        /// フレンドが相手に、攻撃できるか状態 1=出来る。0=出来ない
        /// </summary>
        public Byte useable;
        /// <summary>
        /// 攻撃可能になるまでの残時間
        /// </summary>
        public int waittime;
        /// <summary>
        /// グッドボタンで増やせる残りの数
        /// </summary>
        public int getfun;
        
        /// <summary>
        /// この日受け取ったグッドの数
        /// </summary>
        public int todayGoodJobReceivedCount;
    }
    #endregion

    #region ----簡易情報サマリーに呼び出しようのクラス
    /// <summary>
    /// responseFlg and requestFlg each take one of three values: 1, 0 or -1. Test them with == 1. A
    /// non-zero test would also count -1, which stands for an action other than a friend request.
    /// </summary>
    public class SearchArksListParam : FriendBase {
        /// <summary>
        /// フレンドかどうか(PC)
        /// </summary>
        public int friendflg;
        /// <summary>
        /// フレンドかどうか(MB)
        /// </summary>
        public int mobilefriendflg;
        /// <summary>
        /// 相手から申請(1=相手から申請あり／0=相手から申請なし／-1=フレ申請以外の行為)
        /// </summary>
        public int responseFlg;
        /// <summary>
        /// 相手に申請(1=相手へ申請あり／0=相手へ申請なし／-1=フレ申請以外の行為)
        /// </summary>
        public int requestFlg;
    }
    #endregion
    #region ----フレンドのメインリスト用
    /// <summary>
    /// This is the minimal row for the main list. difdateminute is an unsigned 32-bit value, as in
    /// FriendBase, so the two can be copied without conversion.
    /// </summary>
    public class MainFriendListParam {
        /// <summary>
        /// フレンドID
        /// </summary>
        public int friendno;
        /// <summary>
        /// フレンドニックネーム
        /// </summary>
        public string friendnickname;
        /// <summary>
        /// 最後のログイン時刻(友達情報から引くと現在時刻を引いて出してくれる)
        /// </summary>
        public UInt32 difdateminute;
    }

    public class MainFriendListParams {
        /// <summary>
        /// 情報群
        /// </summary>
        public List<MainFriendListParam> mainfriendParams;
    }
    #endregion

    #region ----簡易情報フレンド情報取得GAME用クラス
    /// <summary>
    /// Unlike FriendBase, weapon and chip here are full CharaItemCommon objects. Their exparams
    /// must therefore be CharaItemExParams subclasses such as WeaponExParams and ChipExParams, not
    /// the Friend types.
    /// </summary>
    public class FriendGuest {
        /// <summary>
        /// プレイヤーID
        /// </summary>
        public int userno;
        /// <summary>
        /// ニックネーム
        /// </summary>
        public string playeridname;
        /// <summary>
        /// キャラクターデータ
        /// </summary>
        public CharaBasicInfo chara;
        /// <summary>
        /// ステータス情報
        /// </summary>
        public CharaParameter charaParameter;
        /// <summary>
        /// 武器情報
        /// </summary>
        public CharaItemCommon weapon;
        /// <summary>
        /// マイセット０のチップ情報
        /// </summary>
        public CharaItemCommon chip;
        /// <summary>
        /// ログイン管理のための時間管理情報
        /// </summary>
        public UInt32 difdateminute;
        /// <summary>
        /// アークスの一言
        /// </summary>
        public string arkscomment;

        /// <summary>
        /// フレンド申請した時間
        /// </summary>
        public DateTime friendAllowDate;
        /// <summary>
        /// フレンドキャラの攻撃コメント
        /// </summary>
        public string friendAttackComment;
        /// <summary>
        /// フレンドキャラの攻撃コメント吹き出したといろ
        /// </summary>
        public byte friendAttackBallonType;
        /// <summary>
        /// ブロック状態の時間 0=解除状態。0以外=ブロック状態
        /// </summary>
        public int islocked;
        /// <summary>
        /// ゲストが相手に、攻撃できるか状態 1=出来る。0=出来ない
        /// </summary>
        public Byte useable;
        /// <summary>
        /// 攻撃可能になるまでの残時間
        /// </summary>
        public int waittime;

        /// <summary>
        /// 探索中かどうか
        /// </summary>
        public Boolean isGuest;
    }
    #endregion
}
