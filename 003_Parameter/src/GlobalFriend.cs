/*
 * Stores friend-related data that other code supplies: public counters, flags and selection
 * details, plus write-only properties that put status, point, equipment and avatar records into
 * private fields. Friends and Guests hold summary arrays that outside code may assign but not
 * read. Initialize delegates to InitializeParameter, and ResetFriendsWaitTime sets the wait time
 * to zero on every element of the Friends array when that array has been assigned.
 */
using System.Xml.Serialization;
using System.Collections.Generic;
using Parameter;
using Parameter.Player;
using CommonStruct = Talreria.Common.O;
using FriendInformation = Talreria.Common.O.Friend.FriendSummary;
/// <summary>
/// フレンド設定を物理的に保存するクラス
/// </summary>
public class GlobalFriend
{
    public int Companion = 0;
    public bool IsGests = false;
    /// <summary>
    /// Fields without an initializer start at their type defaults: 0 for numbers, false for bools
    /// and null for strings.
    /// </summary>
    public int islocked;
    public byte useable;
    public int waittime;
    public int getfun;
    public uint difdateminute;
    public string arkscomment;
    public string friendAttackComment;
    public byte friendAttackBallonType;
    public uint userno;
    public bool isFriendRequest = false;

    /// <summary>
    /// These counts are plain public fields; nothing in this class keeps them in step with the
    /// lengths of the Friends or Guests arrays.
    /// </summary>
    public int FriendCount;
    public int FriendReceivedFriendRequestCount;
    public int SentFriendRequestCount;

    public int nSelectedPlayerUserNo;
    public bool bIsGuestPlayerSelected;
    public int nSelectedPlayerArksClass;

    /// <summary>
    /// Each backing field starts null and is written only by its property setter below; no property
    /// has a getter, so reads can only happen inside this class.
    /// </summary>
    List<long> newItemNO = null;
    Personal personal = null;
    Point pointCurrent = null;
    Point pointMaximum = null;
    Point pointEquipment = null;
    Point pointElement = null;
    Amass amass = null;
    Status status = null;
    Status statusEquipment = null;
    Status statusElement = null;
    /// <summary>
    /// Arrays are stored by reference as given, so later changes the caller makes through the same
    /// array are also seen through these fields.
    /// </summary>
    Amass[] amassForClass = null;
    Point[] pointForClass = null;
    Status[] statusForClass = null;
    Attribute attribute = null;
    Equipment equipment = null;
    Avatar avatar = null;


    /// <summary>
    /// 所持アイテム(新規入手)を設定
    /// </summary>
    public List<long> NewItemNO
    {
        set { newItemNO = value; }

    }
    /// <summary>
    /// 基本情報を設定
    /// </summary>
    public Personal Personal
    {
        set { personal = value; }
    }

    /// <summary>
    /// 現在値系情報を設定
    /// </summary>
    public Point PointCurrent
    {
        set { pointCurrent = value; }
    }

    /// <summary>
    /// 最大値系情報を設定
    /// </summary>
    public Point PointMaximum
    {
        set { pointMaximum = value; }
    }

    /// <summary>
    /// 装備系補正値情報を設定
    /// </summary>
    public Point PointEquipment
    {
        set { pointEquipment = value; }
    }

    /// <summary>
    /// 属性補正値情報を設定
    /// </summary>
    public Point PointElement
    {
        set { pointElement = value; }
    }

    /// <summary>
    /// 戦闘系獲得情報を設定
    /// </summary>
    public Amass Amass
    {
        set { amass = value; }
    }

    /// <summary>
    /// 戦闘用ステータス情報を設定
    /// </summary>
    public Status Status
    {
        set { status = value; }
    }
    /// <summary>
    /// 戦闘用ステータス(装備補正)情報を設定
    /// </summary>
    public Status StatusEquipment
    {
        set { statusEquipment = value; ;}
    }

    /// <summary>
    /// 戦闘用ステータス(属性補正)情報を設定
    /// </summary>
    public Status StatusElement
    {
        set { statusElement = value; }
    }

    /// <summary>
    /// 適正値別戦闘系獲得情報を設定
    /// </summary>
    public Amass[] AmassForClass
    {
        set { amassForClass = value;}
    }

    /// <summary>
    /// 適正値別現在値系情報を設定
    /// </summary>
    public Point[] PointForClass
    {
        set { pointForClass = value; }
    }

    /// <summary>
    /// 適正値別戦闘用ステータス情報を設定
    /// </summary>
    public Status[] StatusForClass
    {
        set { statusForClass = value; }

    }

    /// <summary>
    /// 属性情報を設定
    /// </summary>
    public Attribute Attribute
    {
        set { attribute = value; }
    }

    /// <summary>
    /// 装備情報を設定
    /// </summary>
    public Equipment Equipment
    {
        set { equipment = value; }
    }

    /// <summary>
    /// アバター情報を設定
    /// </summary>
    public Avatar Avatar
    {
        set { avatar = value; }
    }

    /// <summary>
    /// The FriendSummary type is reached through the CommonStruct alias here; the FriendInformation
    /// alias at the top names the same type.
    /// </summary>
    public CommonStruct.Friend.FriendSummary[] Friends { set; private get; } = null;

    public CommonStruct.Friend.FriendSummary[] Guests { set; private get; } = null;

    #region 初期化

    /*--------------------------- public ---------------------------*/
    public void Initialize()
    {
        InitializeParameter();
    }

    /*--------------------------- private ---------------------------*/

    void InitializeParameter()
    {
    }
    #endregion

    public void ResetFriendsWaitTime()
    {
        // When Friends was never assigned, this does nothing.
        if (Friends != null)
        {
            for (int count = 0; count < Friends.Length; count++)
            {
                // Reading Friends is allowed here despite its private getter. Because an array
                // element is a variable, this write updates the stored element even if
                // FriendSummary is a struct.
                Friends[count].waittime = 0;
            }
        }
    }
}
