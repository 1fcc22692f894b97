/*
 * Runs the character-creation menu as a state machine of 28 screens, each registered on a
 * Typedefine.State as a group of Start, Update, End and MessageControl handlers. Unity's per-frame
 * update and incoming UI messages are both forwarded to that machine, so what a frame or a footer
 * button press does depends on the current state's handlers. The footer handlers that have bodies
 * form a linear path: name, gender, race, class, then a confirm dialog, with the return button
 * stepping back one screen. Confirming enters the communication state, which runs a two-step
 * Typedefine.Sequence that sends an add-character request and opens the lobby scene once the
 * server reports success. Settings for each screen live in small serializable classes: public
 * prefab fields come from the Inspector, and runtime fields are hidden there.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Galvitia;
using Talreria.Common.O;
using Talreria.Common.O.Request;
using Talreria.Common.O.Response;
using ProjectCommon;

/// <summary>
/// Overrides the CallAwake, CallStart, CallUpdate and CallMessage hooks of MenuBaseScene. The
/// methods come first, and the nested data classes and fields follow, grouped in one region per
/// state.
/// </summary>
public class CharacterCreateScene : MenuBaseScene
{
	/// <summary>
	/// The constructor creates detail because CallAwake later writes detail.info. A constructor
	/// always runs before any override on the instance can be called, so detail already exists when
	/// CallAwake runs.
	/// </summary>
	public CharacterCreateScene()
	{
		detail = new Detail();
	}
	/// <summary>
	/// Builds the state machine, starting at DetailName, and gives detail a fresh
	/// CharacterCreateInformation. CallUpdate and CallMessage use state without a null check, so
	/// they depend on this method having run first.
	/// </summary>
	protected override void CallAwake()
	{
		// communication is a serialized field, so Unity may already have created it from scene
		// data. Only a missing instance is replaced, and any deserialized one is kept.
		if (communication == null)
		{
			communication = new Communication();
		}
		// The Add calls below follow the StateID order exactly, from DetailName (0) to
		// Communication (27). NextState passes the enum cast to int. A new screen must therefore
		// go at the same position in both the enum and this list, or every later index would point
		// at the wrong handlers.
		state = new Typedefine.State((int)StateID.DetailName);
		state.Add(StartDetailName, UpdateDetailName, EndDetailName, MessageControlDetailName);
		state.Add(StartDetailGender, UpdateDetailGender, EndDetailGender, MessageControlDetailGender);
		state.Add(StartDetailRace, UpdateDetailRace, EndDetailRace, MessageControlDetailRace);
		state.Add(StartDetailClass, UpdateDetailClass, EndDetailClass, MessageControlDetailClass);
		state.Add(StartConfirmDialog, UpdateConfirmDialog, EndConfirmDialog, MessageControlConfirmDialog);
		state.Add(StartConfirmation, UpdateConfirmation, EndConfirmation, MessageControlConfirmation);
		state.Add(StartCustomMenu, UpdateCustomMenu, EndCustomMenu, MessageControlCustomMenu);
		state.Add(StartFaceVariation, UpdateFaceVariation, EndFaceVariation, MessageControlFaceVariation);
		state.Add(StartHairMenu, UpdateHairMenu, EndHairMenu, MessageControlHairMenu);
		state.Add(StartHairStyle, UpdateHairStyle, EndHairStyle, MessageControlHairStyle);
		state.Add(StartHairColor, UpdateHairColor, EndHairColor, MessageControlHairColor);
		state.Add(StartBodyMenu, UpdateBodyMenu, EndBodyMenu, MessageControlBodyMenu);
		state.Add(StartBodyHeight, UpdateBodyHeight, EndBodyHeight, MessageControlBodyHeight);
		state.Add(StartBodySkinColor, UpdateBodySkinColor, EndBodySkinColor, MessageControlBodySkinColor);
		state.Add(StartCostumeMenu, UpdateCostumeMenu, EndCostumeMenu, MessageControlCostumeMenu);
		state.Add(StartCostumeSelect, UpdateCostumeSelect, EndCostumeSelect, MessageControlCostumeSelect);
		state.Add(StartCostumeColor, UpdateCostumeColor, EndCostumeColor, MessageControlCostumeColor);
		state.Add(StartCastMenu, UpdateCastMenu, EndCastMenu, MessageControlCastMenu);
		state.Add(StartCastBody, UpdateCastBody, EndCastBody, MessageControlCastBody);
		state.Add(StartCastLeg, UpdateCastLeg, EndCastLeg, MessageControlCastLeg);
		state.Add(StartCastArm, UpdateCastArm, EndCastArm, MessageControlCastArm);
		state.Add(StartCastColorMenu, UpdateCastColorMenu, EndCastColorMenu, MessageControlCastColorMenu);
		state.Add(StartCastMainColor, UpdateCastMainColor, EndCastMainColor, MessageControlCastMainColor);
		state.Add(StartCastSubColor1, UpdateCastSubColor1, EndCastSubColor1, MessageControlCastSubColor1);
		state.Add(StartCastSubColor2, UpdateCastSubColor2, EndCastSubColor2, MessageControlCastSubColor2);
		state.Add(StartCastSubColor3, UpdateCastSubColor3, EndCastSubColor3, MessageControlCastSubColor3);
		state.Add(StartAccessory, UpdateAccessory, EndAccessory, MessageControlAccessory);
		// Communication is added last and matches StateID.Communication = 27, so StateID.Max (28)
		// equals the number of Add calls.
		state.Add(StartCommunication, UpdateCommunication, EndCommunication, MessageControlCommunication);
		// info is assigned on every CallAwake, so any selections held from an earlier Awake of
		// this component start again from a new object.
		detail.info = new CharacterCreateInformation();
	}
	protected override void CallStart()
	{
	}
	protected override void CallUpdate()
	{
		// All per-frame work goes through the machine, which holds the current state index set by
		// NextState.
		state.Update();
	}
	private void LateUpdate()
	{
	}
	protected override void CallMessage(string message, object parameter)
	{
		// Every message goes to the current state's MessageControl handler, including the footer
		// keys MsgNext and MsgReturn. The same key therefore means different things on different
		// screens: MsgNext moves DetailName to DetailGender but moves DetailClass to
		// ConfirmDialog.
		state.MessageControl(message, parameter);
	}
	private void NextState(StateID _next)
	{
		// Converts the enum to the int index the machine was built with. Callers pass only
		// registered states; None (-1) and Max (28) match no Add call.
		state.Next((int)_next);
	}
	private void ButtonReset(object parameter)
	{
	}
	private void EnableUICommError(bool _enable)
	{
	}
	private void UpdateCurrentButton()
	{
	}
	bool SelectButtonLock
	{
		set
		{
		}
	}
	/// <summary>
	/// 決定時SE再生
	/// </summary>
	private void PlayTapSE()
	{
	}
	private void UpdateColorPickerCollision(ColorCursorController _cc, ColorGaugeController _gc)
	{
	}
	private void UpdateBodyHeightGaugeCollision(HeightAdjustController[] _hcArray)
	{
	}
	private void ViewerReloadWeightOnly()
	{
	}
	private void ViewerReload()
	{
	}
	private void GotoTitleScene()
	{
	}
	private void GotoLobbyScene()
	{
		// Loads LobbyScene with the ReturnToTop request. In this class it is called only from the
		// AddMobileCharaEnd step of the communication sequence.
		GotoNextScene("LobbyScene", SceneRequest.Lobby.ReturnToTop, false);
	}
	void ResetData()
	{
	}
	private void ReturnToLoginSequencePlayIDSelectScene()
	{
	}
	void StartAccessory()
	{
	}
	void UpdateAccessory()
	{
	}
	void EndAccessory()
	{
	}
	void MessageControlAccessory(string message, object parameter)
	{
	}
	void SetDefaultAccessoryActiveFrame(GameObject _parentObject)
	{
	}
	void StartBodyHeight()
	{
	}
	void UpdateBodyHeight()
	{
	}
	void EndBodyHeight()
	{
	}
	void MessageControlBodyHeight(string message, object parameter)
	{
	}
	void StartBodyMenu()
	{
	}
	void UpdateBodyMenu()
	{
	}
	void EndBodyMenu()
	{
	}
	void MessageControlBodyMenu(string message, object parameter)
	{
	}
	void SettingBodyMenuWindow()
	{
	}
	void StartBodySkinColor()
	{
	}
	void UpdateBodySkinColor()
	{
	}
	void EndBodySkinColor()
	{
	}
	void MessageControlBodySkinColor(string message, object parameter)
	{
	}
	void StartCastArm()
	{
	}
	void UpdateCastArm()
	{
	}
	void EndCastArm()
	{
	}
	void MessageControlCastArm(string message, object parameter)
	{
	}
	void SetDefaultArmActiveFrame(GameObject _parentObject)
	{
	}
	void StartCastBody()
	{
	}
	void UpdateCastBody()
	{
	}
	void EndCastBody()
	{
	}
	void MessageControlCastBody(string message, object parameter)
	{
	}
	void SetDefaultBodyActiveFrame(GameObject _parentObject)
	{
	}
	void StartCastColorMenu()
	{
	}
	void UpdateCastColorMenu()
	{
	}
	void EndCastColorMenu()
	{
	}
	void MessageControlCastColorMenu(string message, object parameter)
	{
	}
	void StartCastLeg()
	{
	}
	void UpdateCastLeg()
	{
	}
	void EndCastLeg()
	{
	}
	void MessageControlCastLeg(string message, object parameter)
	{
	}
	void SetDefaultLegActiveFrame(GameObject _parentObject)
	{
	}
	void StartCastMainColor()
	{
	}
	void UpdateCastMainColor()
	{
	}
	void EndCastMainColor()
	{
	}
	void MessageControlCastMainColor(string message, object parameter)
	{
	}
	void StartCastMenu()
	{
	}
	void UpdateCastMenu()
	{
	}
	void EndCastMenu()
	{
	}
	void MessageControlCastMenu(string message, object parameter)
	{
	}
	void StartCastSubColor1()
	{
	}
	void UpdateCastSubColor1()
	{
	}
	void EndCastSubColor1()
	{
	}
	void MessageControlCastSubColor1(string message, object parameter)
	{
	}
	void StartCastSubColor2()
	{
	}
	void UpdateCastSubColor2()
	{
	}
	void EndCastSubColor2()
	{
	}
	void MessageControlCastSubColor2(string message, object parameter)
	{
	}
	void StartCastSubColor3()
	{
	}
	void UpdateCastSubColor3()
	{
	}
	void EndCastSubColor3()
	{
	}
	void MessageControlCastSubColor3(string message, object parameter)
	{
	}
	void StartCommunication()
	{
		// Starting this state builds a new sequence at AddMobileChara, so coming back into
		// Communication restarts the request from its first step instead of resuming.
		communication.sequence = new Typedefine.Sequence((int)Communication.SequenceID.AddMobileChara);
	}
	void UpdateCommunication()
	{
		// The sequence is advanced first. On frames where it reports IsStart as false, the method
		// returns before the switch, so no step runs.
		communication.sequence.Update();
		if (!communication.sequence.IsStart)
		{
			return;
		}
		// Current is stored as an int and is cast back to SequenceID here. None (-1) has no case,
		// so it falls through and does nothing.
		switch ((Communication.SequenceID)communication.sequence.Current)
		{
			case Communication.SequenceID.AddMobileChara:
				// The request carries a newly constructed CharaBasicInfo. The sequence moves on
				// only inside the callback, so it stays at AddMobileChara until a result is
				// delivered.
				CommHandler.Instance.AddMobileChara(new Talreria.Common.O.Character.CharaBasicInfo(), (_result, _response) =>
				{
					// Only a SUCCESS result advances to AddMobileCharaEnd. Any other result ID
					// leaves the sequence at AddMobileChara, and nothing in this handler reacts to
					// it.
					if (_result.resultID == CommManager.ResultID.SUCCESS)
					{
						communication.sequence.Next((int)Communication.SequenceID.AddMobileCharaEnd);
					}
				});
				break;
			case Communication.SequenceID.AddMobileCharaEnd:
				// The lobby is opened on a later Update, after the callback has moved the sequence
				// to AddMobileCharaEnd.
				GotoLobbyScene();
				break;
		}
	}
	void EndCommunication()
	{
	}
	void MessageControlCommunication(string message, object parameter)
	{
	}
	void StartConfirmDialog()
	{
	}
	void UpdateConfirmDialog()
	{
	}
	void EndConfirmDialog()
	{
	}
	void MessageControlConfirmDialog(string message, object parameter)
	{
		// Next starts the server request by entering Communication. Return goes back to
		// DetailClass, not to Confirmation, which is the state that follows ConfirmDialog in the
		// enum.
		if (message == MsgNext)
		{
			NextState(StateID.Communication);
		}
		else if (message == MsgReturn)
		{
			NextState(StateID.DetailClass);
		}
	}
	void StartConfirmation()
	{
	}
	void UpdateConfirmation()
	{
	}
	void EndConfirmation()
	{
	}
	void MessageControlConfirmation(string message, object parameter)
	{
	}
	void SetContentConfirmWindow()
	{
	}
	void OpenProgressAssetDLDialog( Action _callback )
	{
	}
	void CommonErrorFuncRetryOver(Action _callback)
	{
	}
	/// <summary>
	/// カスタムメニューへ遷移
	/// </summary>
	private void GotoCustomMenu(object parameter)
	{
	}
	void StartCostumeColor()
	{
	}
	void UpdateCostumeColor()
	{
	}
	void EndCostumeColor()
	{
	}
	void MessageControlCostumeColor(string message, object parameter)
	{
	}
	void SetDefaultCostumeColorActiveFrame(GameObject _parentObject)
	{
	}
	void StartCostumeMenu()
	{
	}
	void UpdateCostumeMenu()
	{
	}
	void EndCostumeMenu()
	{
	}
	void MessageControlCostumeMenu(string message, object parameter)
	{
	}
	void StartCostumeSelect()
	{
	}
	void UpdateCostumeSelect()
	{
	}
	void EndCostumeSelect()
	{
	}
	void MessageControlCostumeSelect(string message, object parameter)
	{
	}
	void SetDefaultCostumeActiveFrame(GameObject _parentObject)
	{
	}
	void StartCustomMenu()
	{
	}
	void UpdateCustomMenu()
	{
	}
	void EndCustomMenu()
	{
	}
	void MessageControlCustomMenu(string message, object parameter)
	{
	}
	void SettingCustomMenuWindow()
	{
	}
	void StartDetailClass()
	{
	}
	void UpdateDetailClass()
	{
	}
	void EndDetailClass()
	{
	}
	void MessageControlDetailClass(string message, object parameter)
	{
		// Class is the last detail screen before confirming: Next opens ConfirmDialog and Return
		// goes back to DetailRace.
		if (message == MsgNext)
		{
			NextState(StateID.ConfirmDialog);
		}
		else if (message == MsgReturn)
		{
			NextState(StateID.DetailRace);
		}
	}
	void ChangeClassPicture(Definition.ArksClass _targetArksClass)
	{
	}
	void StartDetailGender()
	{
	}
	void UpdateDetailGender()
	{
	}
	void EndDetailGender()
	{
	}
	void MessageControlDetailGender(string message, object parameter)
	{
		// Gender sits between name and race: Next goes to DetailRace and Return goes to
		// DetailName. Any other message is ignored.
		if (message == MsgNext)
		{
			NextState(StateID.DetailRace);
		}
		else if (message == MsgReturn)
		{
			NextState(StateID.DetailName);
		}
	}
	void ChangeGenderPicture(Definition.Gender _targetGender)
	{
	}
	void StartDetailName()
	{
	}
	void UpdateDetailName()
	{
	}
	void EndDetailName()
	{
	}
	void MessageControlDetailName(string message, object parameter)
	{
		// Name is the first screen, so only MsgNext is handled and a return press leaves the state
		// unchanged.
		if (message == MsgNext)
		{
			NextState(StateID.DetailGender);
		}
	}
	void StartDetailRace()
	{
	}
	void UpdateDetailRace()
	{
	}
	void EndDetailRace()
	{
	}
	void MessageControlDetailRace(string message, object parameter)
	{
		// Race sits between gender and class in both directions; for example, Return from
		// DetailRace goes to DetailGender.
		if (message == MsgNext)
		{
			NextState(StateID.DetailClass);
		}
		else if (message == MsgReturn)
		{
			NextState(StateID.DetailGender);
		}
	}
	void InitRacePicture(Definition.Gender _targetGender)
	{
	}
	void ChangeRacePicture(Definition.Race _targetRace)
	{
	}
	void StartFaceVariation()
	{
	}
	void UpdateFaceVariation()
	{
	}
	void EndFaceVariation()
	{
	}
	void MessageControlFaceVariation(string message, object parameter)
	{
	}
	void SetDefaultFaceActiveFrame(GameObject _parentObject)
	{
	}
	void StartHairColor()
	{
	}
	void UpdateHairColor()
	{
	}
	void EndHairColor()
	{
	}
	void MessageControlHairColor(string message, object parameter)
	{
	}
	void StartHairMenu()
	{
	}
	void UpdateHairMenu()
	{
	}
	void EndHairMenu()
	{
	}
	void MessageControlHairMenu(string message, object parameter)
	{
	}
	void StartHairStyle()
	{
	}
	void UpdateHairStyle()
	{
	}
	void EndHairStyle()
	{
	}
	void MessageControlHairStyle(string message, object parameter)
	{
	}
	void SetDefaultHairActiveFrame(GameObject _parentObject)
	{
	}
	const int	FaceVariationMax	= 6;
	// フッターのボタン通知キー
	const string	MsgNext		= "FooterNextButton";
	const string	MsgReturn	= "FooterReturnButton";

	/// <summary>
	/// Not serialized; it stays null until CallAwake assigns it.
	/// </summary>
	private Typedefine.State		state = null;
	[SerializeField] private UICommonButton	FooterNextButton = null;
	[SerializeField] private UICommonButton	FooterReturnButton = null;
	[SerializeField] private GameObject		Details = null;
	private bool		is_FirstTutorial = false;
	private Detail		detail;

	private UICommonButton CurrentButton = null;
	private CharacterCreateViewer viewer = null;

	#region StateMain

	/// <summary>
	/// Each member's position is also its state index and matches its Add call in CallAwake. Max
	/// counts the 28 real states, and None = -1 lies outside the registered range.
	/// </summary>
	enum StateID
	{
		DetailName,			// 名前選択
		DetailGender,		// 性別選択
		DetailRace,			// 種族選択
		DetailClass,		// 職業選択
		ConfirmDialog,		// 確認ダイアログ
		Confirmation,		// 確認
		CustomMenu,			// カスタムメニュー
		FaceVariation,		// 顔メニュー
		HairMenu,			// 髪メニュー
		HairStyle,			// 髪型
		HairColor,			// 髪カラー
		BodyMenu,			// 体型メニュー
		BodyHeight,			// 体高
		BodySkinColor,		// 肌カラー
		CostumeMenu,		// 装飾メニュー
		CostumeSelect,		// 衣装
		CostumeColor,		// 衣装カラー
		CastMenu,			// キャストメニュー
		CastBody,			// 胴体
		CastLeg,			// 脚
		CastArm,			// 腕
		CastColorMenu,		// キャストカラーメニュー
		CastMainColor,		// メインカラー
		CastSubColor1,		// サブカラー1
		CastSubColor2,		// サブカラー2
		CastSubColor3,		// サブカラー3
		Accessory,			// アクセサリー
		Communication,		// 通信中
		Max,

		None = -1
	}

	/// <summary>
	/// Holds the character data being built. It is created in the constructor so that CallAwake can
	/// assign info before any screen reads it.
	/// </summary>
	class Detail
	{
		[HideInInspector]public CharacterCreateInformation info;
	}
	private StateID	state_next = StateID.None;
	#endregion	// StateMain

	#region StateAccessory

	/// <summary>
	/// Accessory and the other screen classes below follow one pattern. [Serializable] lets Unity
	/// fill the public Prefab fields from the Inspector. [HideInInspector] only hides a field from
	/// the Inspector: the field is still public and still serialized.
	/// </summary>
	[System.Serializable]
	class Accessory
	{
		public GameObject Prefab;
		public GameObject ButtonLinePrefab;
		[HideInInspector]public GameObject Window;
		[HideInInspector]public GameObject ActiveFrame;
		/// <summary>
		/// CurrentIndex, NameList and ButtonList appear together in Accessory, CastArm, CastBody,
		/// CastLeg, CostumeSelect, FaceVariation and HairStyle. CostumeColor has an index and
		/// buttons but no name list.
		/// </summary>
		[HideInInspector]public int CurrentIndex;
		[HideInInspector]public TextMesh NameTextMesh;
		[HideInInspector]public ushort DefaultAccessory1;
		[HideInInspector]public List<string> NameList;
		[HideInInspector]public List<UICommonButton> ButtonList;
	}
	[SerializeField] private Accessory accessory;
	#endregion	// StateAccessory

	#region StateBodyHeight

	[System.Serializable]
	class BodyHeight
	{
		public GameObject		Prefab;
		[HideInInspector]public	GameObject		Window;
		/// <summary>
		/// The ratios are floats and the defaults are shorts. Moving a value from a ratio into a
		/// default needs an explicit cast in C#.
		/// </summary>
		[HideInInspector]public float			FigureRatio;
		[HideInInspector]public float			HeightRatio;
		[HideInInspector]public short			DefaultBodyFigureX;
		[HideInInspector]public short			DefaultBodyFigureY;
	}
	[SerializeField] private BodyHeight  bodyHeight;

	/// <summary>
	/// These two controllers are private fields of the scene and are not marked SerializeField, so
	/// Unity does not save them with the BodyHeight Inspector data.
	/// </summary>
	HeightAdjustController	FigureControl;
	HeightAdjustController	HeightControl;
	#endregion	// StateBodyHeight

	#region StateBodyMenu

	[System.Serializable]
	class BodyMenu
	{
		/// <summary>
		/// Like the other menu and color screens, this class holds only an Inspector prefab and a
		/// hidden Window slot.
		/// </summary>
		public GameObject	Prefab;
		[HideInInspector]public	GameObject	Window;
	}
	[SerializeField] private BodyMenu bodyMenu;
	#endregion	// StateBodyMenu

	#region StateBodySkinColor

	[System.Serializable]
	class BodySkinColor
	{
		public GameObject	Prefab;
		[HideInInspector]public	GameObject	Window;
	}
	[SerializeField] private BodySkinColor bodySkinColor;
	#endregion	// StateBodySkinColor

	#region StateCastArm

	[System.Serializable]
	class CastArm
	{
		public GameObject Prefab;
		public GameObject ButtonLinePrefab;
		[HideInInspector]public GameObject Window;
		[HideInInspector]public GameObject ActiveFrame;
		[HideInInspector]public int CurrentIndex;
		[HideInInspector]public TextMesh NameTextMesh;
		[HideInInspector]public ushort DefaultArm;
		[HideInInspector]public List<string> NameList;
		[HideInInspector]public List<UICommonButton> ButtonList;
	}
	[SerializeField] private CastArm castArm;
	#endregion	// StateCastArm

	#region StateCastBody

	[System.Serializable]
	class CastBody
	{
		public GameObject Prefab;
		public GameObject ButtonLinePrefab;
		[HideInInspector]public GameObject Window;
		[HideInInspector]public GameObject ActiveFrame;
		[HideInInspector]public int CurrentIndex;
		[HideInInspector]public TextMesh NameTextMesh;
		/// <summary>
		/// Has the same name as the field in CostumeSelect, but CastBody and CostumeSelect are
		/// separate types with separate serialized instances.
		/// </summary>
		[HideInInspector]public ushort DefaultMainParts;
		[HideInInspector]public List<string> NameList;
		[HideInInspector]public List<UICommonButton> ButtonList;
	}
	[SerializeField] private CastBody  castBody;
	#endregion	// StateCastBody

	#region StateCastColorMenu
	[System.Serializable]
	class CastColorMenu
	{
		public GameObject	Prefab;
		[HideInInspector]public	GameObject	Window;
	}
	[SerializeField] private CastColorMenu  castColorMenu;
	#endregion	// StateCastColorMenu

	#region StateCastLeg
	[System.Serializable]
	class CastLeg
	{
		public GameObject Prefab;
		public GameObject ButtonLinePrefab;
		[HideInInspector]public GameObject Window;
		[HideInInspector]public GameObject ActiveFrame;
		[HideInInspector]public int CurrentIndex;
		[HideInInspector]public TextMesh NameTextMesh;
		[HideInInspector]public ushort DefaultLeg;
		[HideInInspector]public List<string> NameList;
		[HideInInspector]public List<UICommonButton> ButtonList;
	}
	[SerializeField] private CastLeg castLeg;
	#endregion	// StateCastLeg

	#region StateCastMainColor

	[System.Serializable]
	class CastMainColor
	{
		public GameObject	Prefab;
		[HideInInspector]public	GameObject	Window;
	}
	[SerializeField] private CastMainColor  castMainColor;
	#endregion	// StateCastMainColor

	#region StateCastMenu

	[System.Serializable]
	class CastMenu
	{
		public GameObject	Prefab;
		[HideInInspector]public	GameObject	Window;
	}
	[SerializeField] private CastMenu castMenu;
	#endregion	// StateCastMenu

	#region StateCastSubColor1

	[System.Serializable]
	class CastSubColor1
	{
		public GameObject	Prefab;
		[HideInInspector]public	GameObject	Window;
	}
	[SerializeField] private CastSubColor1  castSubColor1;
	#endregion	// StateCastSubColor1

	#region StateCastSubColor2

	[System.Serializable]
	class CastSubColor2
	{
		public GameObject	Prefab;
		[HideInInspector]public	GameObject	Window;
	}
	[SerializeField] private CastSubColor2	castSubColor2;
	#endregion	// StateCastSubColor2

	#region StateCastSubColor3

	[System.Serializable]
	class CastSubColor3
	{
		public GameObject	Prefab;
		[HideInInspector]public	GameObject	Window;
	}
	[SerializeField] private CastSubColor3	castSubColor3;
	#endregion	// StateCastSubColor3

	#region StateCommunication

	[System.Serializable]
	class Communication
	{
		[HideInInspector]public Typedefine.Sequence	sequence;
		/// <summary>
		/// These are the sequence's two steps, cast to int when StartCommunication and the request
		/// callback pass them to Typedefine.Sequence. None (-1) has no case in UpdateCommunication.
		/// </summary>
		public enum SequenceID {
			AddMobileChara,
			AddMobileCharaEnd,
			None	= -1
		}
	}
	[SerializeField] private Communication communication;
	#endregion	// StateCommunication

	#region ConfirmDialog

	[System.Serializable]
	class ConfirmDialog
	{
		public GameObject		Prefab;
		[HideInInspector]public GameObject		Window;
	}
	[SerializeField] private ConfirmDialog confirmDialog;
	#endregion // ConfirmDialog

	#region StateConfirmation

	[System.Serializable]
	class Confirmation
	{
		public GameObject		Prefab;
		[HideInInspector]public	GameObject		Window;
		[HideInInspector]public	UITextField		NameEntry;
		/// <summary>
		/// A second CharacterCreateInformation, separate from detail.info. CallAwake assigns only
		/// detail.info.
		/// </summary>
		[HideInInspector]public CharacterCreateInformation	DefaultInfo;
	}
	[SerializeField] private Confirmation confirmation;
	#endregion	// StateConfirmation

	#region StateCostumeColor
	[System.Serializable]
	class CostumeColor
	{
		public GameObject		Prefab;
		[HideInInspector]public	GameObject		Window;
		[HideInInspector]public	GameObject		ActiveFrame;
		[HideInInspector]public int CurrentIndex;
		[HideInInspector]public	List<UICommonButton>		ButtonList;
	}
	[SerializeField] private CostumeColor costumeColor;

	static private readonly ushort[][] CostumeColorTbl = null;

	#endregion	// StateCostumeColor

	#region StateCostumeMenu

	[System.Serializable]
	class CostumeMenu
	{
		public GameObject	Prefab;
		[HideInInspector]public	GameObject	Window;
	}
	[SerializeField] private CostumeMenu costumeMenu;
	#endregion	// StateCostumeMenu

	#region StateCostumeSelect

	[System.Serializable]
	class CostumeSelect
	{
		public GameObject Prefab;
		public GameObject ButtonLinePrefab;
		[HideInInspector]public GameObject Window;
		[HideInInspector]public GameObject ActiveFrame;
		[HideInInspector]public int CurrentIndex;
		[HideInInspector]public TextMesh NameTextMesh;
		[HideInInspector]public ushort DefaultMainParts;
		[HideInInspector]public List<string> NameList;
		[HideInInspector]public List<UICommonButton> ButtonList;
	}
	[SerializeField] private CostumeSelect costumeSelect;
	#endregion	// StateCostumeSelect

	#region StateCustomMenu

	[System.Serializable]
	class CustomMenu
	{
		public GameObject	Prefab;
		public GameObject	CastPrefab;
		[HideInInspector]public	GameObject	Window;
	}
	[SerializeField] private CustomMenu customMenu;
	#endregion	// StateCustomMenu

	#region StateDetailClass

	[System.Serializable]
	class DetailClass
	{
		public GameObject		Prefab;
		[HideInInspector]public	GameObject		Window;
		[HideInInspector]public	GameObject		WindowSelect;
		[HideInInspector]public	GameObject		WindowPicture;
	}
	/// <summary>
	/// Indexed by ArksClassPictureID: five names, from Hunter (0) to Bouncer (4), so Max (5) equals
	/// the table length. When adding a class, add it to both in the same position.
	/// </summary>
	private static readonly string[] ArksClassPictureNameTbl = new string[]{
		"member_change_content_01.png",//   Hunter,
		"member_change_content_02.png",//   Ranger,
		"member_change_content_03.png",//   Force,
		"member_change_content_04.png",//   Braver,
		"member_change_content_05.png",//   Bouncer,
	};
	private enum ArksClassPictureID {
		Hunter,
		Ranger,
		Force,
		Braver,
		Bouncer,
		Max
	}
	[SerializeField] private DetailClass  detailClass;
	#endregion// StateDetailClass

	#region StateDetailGender

	[System.Serializable]
	class DetailGender
	{
		public GameObject		Prefab;
		[HideInInspector]public GameObject		Window;
		[HideInInspector]public GameObject		WindowSelect;
		[HideInInspector]public GameObject		WindowPicture;
	}
	[SerializeField] private DetailGender detailGender;
	#endregion	// StateDetailGender
	
	#region StateDetailName

	[System.Serializable]
	class DetailName
	{
		public GameObject		Prefab;
		[HideInInspector]public	GameObject		Window;
		[HideInInspector]public	UITextField		NameEntry;
	}
	[SerializeField] private DetailName detailName;
	#endregion	// StateDetailName
	
	#region StateDetailRace

	[System.Serializable]
	class DetailRace
	{
		public GameObject		Prefab;
		[HideInInspector]public	GameObject		Window;
		[HideInInspector]public	GameObject		WindowSelect;
		[HideInInspector]public	GameObject		WindowPicture;
	}

	/// <summary>
	/// Both race tables are indexed by RacePictureID and hold four entries each, matching Max (4).
	/// The gender decides which table is read, so a female Cast uses FemaleRacePictureNameTbl[2].
	/// </summary>
	private static readonly string[] MaleRacePictureNameTbl = new string[]{
		"member_change_content_11.png",//  Human   = 0,
		"member_change_content_13.png",//  Newman,
		"member_change_content_17.png",//  Cast,
		"member_change_content_15.png",//  Dewman,
	};

	/// <summary>
	/// Uses the same indices as the male table, so each race maps to one slot in either table. The
	/// two tables must stay the same length.
	/// </summary>
	private static readonly string[] FemaleRacePictureNameTbl = new string[]{
		"member_change_content_12.png",//  Human   = 0,
		"member_change_content_14.png",//  Newman,
		"member_change_content_18.png",//  Cast,
		"member_change_content_16.png",//  Dewman,
	};

	private enum RacePictureID {
		Human,
		Newman,
		Cast,
		Dewman,
		Max
	}
	[SerializeField] private DetailRace detailRace;
	#endregion // StateDetailRace
	
	#region StateFaceVariation

	[System.Serializable]
	class FaceVariation
	{
		public GameObject		Prefab;
		public GameObject		ButtonLinePrefab;
		[HideInInspector]public GameObject		Window;
		[HideInInspector]public GameObject		ActiveFrame;
		[HideInInspector]public int				CurrentIndex;
		[HideInInspector]public TextMesh		NameTextMesh;
		/// <summary>
		/// Keeps two defaults, face and face paint, where the other list screens keep one default.
		/// </summary>
		[HideInInspector]public ushort			DefaultFace;
		[HideInInspector]public ushort			DefaultFacePaint1;
		[HideInInspector]public List<string>	NameList;
		[HideInInspector]public List<UICommonButton>	ButtonList;
	}
	[SerializeField] private FaceVariation faceVariation;
	#endregion	

	#region StateHairColor

	[System.Serializable]
	class HairColor
	{
		public GameObject	Prefab;
		[HideInInspector]public	GameObject	Window;
	}
	[SerializeField] private HairColor hairColor;
	#endregion	

	#region StateHairMenu

	[System.Serializable]
	class HairMenu
	{
		public GameObject	Prefab;
		[HideInInspector]public	GameObject	Window;
	}
	[SerializeField] private HairMenu hairMenu;
	#endregion	

	#region StateHairStyle

	[System.Serializable]
	class HairStyle
	{
		public GameObject		Prefab;
		public GameObject		ButtonLinePrefab;
		[HideInInspector]public GameObject		Window;
		[HideInInspector]public GameObject		ActiveFrame;
		[HideInInspector]public int				CurrentIndex;
		[HideInInspector]public TextMesh		NameTextMesh;
		[HideInInspector]public ushort			DefaultHair;
		[HideInInspector]public List<string>	NameList;
		/// <summary>
		/// ButtonList is hidden from the Inspector, so it is not set from scene data in the
		/// Inspector like Prefab and ButtonLinePrefab.
		/// </summary>
		[HideInInspector]public List<UICommonButton>	ButtonList;
	}
	[SerializeField] private HairStyle hairStyle;
	#endregion
	
	private bool selectButtonLock = false;
}
