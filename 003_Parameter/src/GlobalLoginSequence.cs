/*
 * Holds the state of the login flow: which flow and which ID type are in use, device details,
 * login-entry credentials, values read from local files, the chosen ship, character and class, and
 * values received at login. Nested classes group the device, login-entry and local-file values,
 * and each is created once at construction, so their fields can be assigned without a null check.
 * Initialize and ResetParameter are the entry points for setting up this state and for rewinding
 * it.
 */
using UnityEngine;
using System.Xml.Serialization;

using Talreria.Common.O.Character;


/// <summary>
/// ログインシーケンスを物理的に保存するクラス
/// </summary>
public class GlobalLoginSequence 
{
	public enum SequenceType {  TypeA , TypeB , TypeNormal };  //フロー種別
  public SequenceType sequenceType =SequenceType.TypeNormal;
  /// <summary>
  /// TypeNone is pinned to -1 so that it sits outside the implicit values of the real ID types
  /// (TypeEsID is 0, TypeDorbetorID is 1).
  /// </summary>
  public enum IDType {  TypeEsID , TypeDorbetorID , TypeNone = -1 };  //IDの種別
  public IDType currentAccountType = IDType.TypeNone;

	/// <summary>
	/// デバイス関連パラメータ
	/// </summary>
  //--------------------------
	public class DeviceParams  // unity53 OK
	{
    public string	  deviceToken;	                  //デバイス固有トークン
		public int 	  deviceNo;						            //デバイス識別番号
		public bool	  isNewDevice;	                  //初回起動フラグ
    public bool   needToAcceptTerm;               //規約確認が必要か
    public bool   hasPlayed;                      //プレイ履歴有無
    /// <summary>
    /// Only this field has an initializer; the other fields start as null strings, false or 0.
    /// </summary>
    public IDType latestPlayIDType = IDType.TypeNone;		//最終プレイ時のIDの種類
    public string latestPlayID;       //最終プレイ時に使用していたID
    public string esID;               //通常ログインで使用しているアカウントIDorEsID
	}
  public DeviceParams deviceParams =new DeviceParams();

  public int selectShipNO;	   //選択した艦番号
  public uint selectCharaIndex = 0;//選択したキャラクタのGlobalPlayerの連番
  /// <summary>
  /// Starts at Definition.Character.ClassTypeNum rather than 0; because the field is a byte, that
  /// constant must fit in a byte for this initializer to compile.
  /// </summary>
  public byte selectClassTypeIndex = Definition.Character.ClassTypeNum;//選択したクラス情報(クラス決定後用)
  public ClassType sendParamClassTypeInfo = ClassType.NotDecided;//パラメータ送信用のクラス情報
   
  public int recvLoginUserNo;                 //受信したログイン情報
  public string recvLoginNickName;            //受信したログイン情報
  public byte recvLoginOtpFlag;               //受信したログイン情報
  public int recvLoginChraEntryNum;           //受信したログイン情報
  
	/// <summary>
	/// UseLogin用パラメータ
	/// </summary>
  //--------------------------
  public class UseLoginParams  // unity53 OK
  {
		public string	esID;								 //SystemDATAに保存されているesID
    public string esIDCharaNo;           //SystemDATAに保存されているesIDのキャラ番号
    public string  dorbetorID;         //アカウントID
    public string  dorbetorIDPassword; //アカウントIDパスワード
    public string  dorbetorIDShipNo;   //アカウントIDの所持SHIP番号
    public string  dorbetorIDCharaNo;  //アカウントIDに紐づいているキャラ番号
    public bool    dorbetorIDSave;         //アカウントID保存状態
    public bool    dorbetorIDPasswordSave; //アカウントIDパスワード保存状態
  }
  /// <summary>
  /// useLoginParam and localFileParam are separate objects with overlapping field names; nothing in
  /// this class copies values between them.
  /// </summary>
  public UseLoginParams useLoginParam = new UseLoginParams();

  /// <summary>
  /// ローカルファイルのパラメータ
  /// </summary>
  //--------------------------
  public class LocalFileParams  // unity53 OK
  {
    public string  dorbetorID;         //アカウントID
    public string  dorbetorIDPassword; //アカウントIDパスワード
    public string  dorbetorIDShipNo;   //アカウントIDの所持SHIP番号
    public string  dorbetorIDCharaNo;  //アカウントIDに紐づいているキャラ番号
    public string  esID;               //SystemDATAに保存されているesID
    public string esIDCharaNo;           //SystemDATAに保存されているesIDのキャラ番号
  }
  public LocalFileParams localFileParam = new LocalFileParams();

  public int selectImportShipNO;  //データ移行シーケンス中に選択したアカウントID艦番号

  public enum CharacterCreateReason
  {
    TypeA_PlayIDSelect,     //ログイン中にPlayIDが選択されているのにキャラ作成が必要状態になった(権限ロスト)
    TypeA_EsID,             //ログインした際にEsIDが選択されていてキャラ作成が必要状態(キャラ作成未済)
    /// <summary>
    /// TypeNone is -1 and follows two implicit values, 0 and 1, in the same pattern as IDType.
    /// </summary>
    TypeNone = -1,
  };
  public CharacterCreateReason characterCreateReason = CharacterCreateReason.TypeNone;

  //--------------------------
  public bool bPlayerFigureCreate = false;       // プレイヤーできあがり？
  /// <summary>
  /// All four flags start false and are plain public fields that other code sets and reads.
  /// </summary>
  public bool bEnableAutoSequence = false;       // ログインシーケンス自動進行有効
  public bool bPlayerIDNameNotRegist = false;   //PlayIDを使用しているが名前が未使用の場合はtrue
  public bool bChangeCharacter = false;          // true の場合 選択画面へ遷移

  //--------------------------
  public void Initialize()
  {
    InitializeParameter();
  }

  //--------------------------
  void InitializeParameter()
  {
  }

  //--- ログインシーケンスをリセットするためのパラメータをリセットし、
	//--- [登録確認]に遷移した時と同じ状態へ戻します
	//--------------------------
	public void ResetParameter()
	{
	}
}
