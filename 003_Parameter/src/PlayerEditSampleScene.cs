/*
 * Holds the state of a Scene subclass for building player figures: static selectors and
 * colour-channel buttons, six preset figures, the current edit selection, and slider and key
 * flags. A Preset bundles a motion skeleton, gender, race and weapon type with seven model ids.
 * Its constructor wraps those ids in PlayerFigure.AssignModel and AssignFaceModel values. Nested
 * classes derive the scene's own menu buttons and selectors from the GUITemplate bases and pass
 * their arguments straight through. ExistUI computes a rectangle in a fixed column from a row
 * index.
 */
using System;
using System.Linq;
using UnityEngine;

/// <summary>
/// キャラメイク用シーン
/// </summary>
public class PlayerEditSampleScene : Scene
{
	/// <summary>
	/// Static, so one value is shared by every instance of this scene type and outlives any single
	/// instance.
	/// </summary>
	private static bool default_load = false;

	/// <summary>
	/// Preset is 0, and the next six members count up to Animation at 6. None is -1, the same value
	/// as GUITemplate.MenuButton.invalidGroup.
	/// </summary>
	private enum Menu_Group
	{
		Preset = 0,
		Profile,
		Body,
		Head,
		Weapon,
		Color,
		Animation,
		None = -1
	}

	/// <summary>
	/// These controls are static, so a later instance of the scene sees whatever an earlier one
	/// stored in them.
	/// </summary>
	private static SubMenuUI selectUI_Preset;
	private static SubMenuUI selectUI_Gender;
	private static SubMenuUI selectUI_Race;
	private static SubMenuUI selectUI_Body;
	private static SubMenuUI selectUI_Arm;
	private static SubMenuUI selectUI_Leg;
	private static SubMenuUI selectUI_Hair;
	private static SubMenuUI selectUI_Face;
	private static SubMenuUI selectUI_Accessory;
	private static SubMenuUI selectUI_WeaponType;
	private static SubMenuUI selectUI_Weapon;
	private static SubMenuUI selectUI_Animation;
	private static ColorChannelMenuButton[] colorChannelButton;
	/// <summary>
	/// Unlike the static controls around it, the colour chart array belongs to each instance.
	/// </summary>
	private Texture2D[] m_ColorChartArray;
	private static ExistUI existUI_Body;
	private static ExistUI existUI_Arm;
	private static ExistUI existUI_Leg;
	private static ExistUI existUI_Hair;
	private static ExistUI existUI_Face;
	private static ExistUI existUI_Accessory;
	private static ExistUI existUI_Weapon;

	private static bool isShowCommonUI = false;

	/// <summary>
	/// プリセット構造体
	/// </summary>
	private struct Preset
	{
		public ResourceDatabase.PlayerMotionSkeleton MotionSkeleton;
		public Definition.Gender Gender;
		public Definition.Race Race;
		public Definition.WeaponType WeaponType;
		public PlayerFigure.AssignModel BodyAssign;
		public PlayerFigure.AssignModel ArmAssign;
		public PlayerFigure.AssignModel LegAssign;
		public PlayerFigure.AssignFaceModel FaceAssign;
		public PlayerFigure.AssignModel HairAssign;
		public PlayerFigure.AssignModel AccessoryAssign;

		/// <summary>
		/// The trailing ints map, in order, to body, arm, leg, face, face paint, hair and
		/// accessory. Each becomes the ID_Model of a new assign value built with true and null, and
		/// face and face paint share one AssignFaceModel.
		/// </summary>
		public Preset(ResourceDatabase.PlayerMotionSkeleton _skeleton,
					  Definition.Gender _gender,
					  Definition.Race _race,
					  Definition.WeaponType _weaponType,
					  int body,
					  int arm,
					  int leg,
					  int face,
					  int facePaint,
					  int hair,
					  int accessory)
		{
			MotionSkeleton = _skeleton;
			Gender = _gender;
			Race = _race;
			WeaponType = _weaponType;
			BodyAssign = new PlayerFigure.AssignModel(true, null) { ID_Model = body };
			ArmAssign = new PlayerFigure.AssignModel(true, null) { ID_Model = arm };
			LegAssign = new PlayerFigure.AssignModel(true, null) { ID_Model = leg };
			FaceAssign = new PlayerFigure.AssignFaceModel(true, null) { ID_Model = face, ID_FacePaint_Model = facePaint };
			HairAssign = new PlayerFigure.AssignModel(true, null) { ID_Model = hair };
			AccessoryAssign = new PlayerFigure.AssignModel(true, null) { ID_Model = accessory };
		}
	}

	/// <summary>
	/// Six presets: for each gender, Human and Newman use HumanType and Cast uses CastType, all
	/// with Sword. Every preset has face paint 2, hair 1 and accessory 0. Male arms are 3 and
	/// female arms 1. Worked case: preset 0 gives body 0, arm 3, leg 4, face 0.
	/// </summary>
	private Preset[] preset = new Preset[]
		{
			new Preset(ResourceDatabase.PlayerMotionSkeleton.HumanType,
					   Definition.Gender.Male,
					   Definition.Race.Human,
					   Definition.WeaponType.Sword,
					   0, 3, 4, 0, 2, 1, 0),
			new Preset(ResourceDatabase.PlayerMotionSkeleton.HumanType,
					   Definition.Gender.Male,
					   Definition.Race.Newman,
					   Definition.WeaponType.Sword,
					   3, 3, 2, 3, 2, 1, 0),
			new Preset(ResourceDatabase.PlayerMotionSkeleton.CastType,
					   Definition.Gender.Male,
					   Definition.Race.Cast,
					   Definition.WeaponType.Sword,
					   7, 3, 3, 2, 2, 1, 0),
			new Preset(ResourceDatabase.PlayerMotionSkeleton.HumanType,
					   Definition.Gender.Female,
					   Definition.Race.Human,
					   Definition.WeaponType.Sword,
					   1, 1, 3, 1, 2, 1, 0),
			new Preset(ResourceDatabase.PlayerMotionSkeleton.HumanType,
					   Definition.Gender.Female,
					   Definition.Race.Newman,
					   Definition.WeaponType.Sword,
					   4, 1, 4, 1, 2, 1, 0),
			new Preset(ResourceDatabase.PlayerMotionSkeleton.CastType,
					   Definition.Gender.Female,
					   Definition.Race.Cast,
					   Definition.WeaponType.Sword,
					   8, 1, 5, 0, 2, 1, 0),
		};

	////////////////////////////////////////////////////////////////////////////////////////////////
	////////////////////////////////////////////////////////////////////////////////////////////////
	// 変更可

	/// <summary>
	/// プレイヤーのプレイヤーフィギュア（それぞれ母岩ファイルをわけている）
	/// </summary>
	public GameObject playerPrefab;

	/// <summary>
	/// isAutoReload starts true and player starts null. The other edit fields start at their type
	/// defaults.
	/// </summary>
	private bool isAutoReload = true;
	private int editCount;
	private PlayerFigure.ColorChannel selectColorChannel;
	/// <summary>
	/// Index into preset, so valid values run from 0 to 5.
	/// </summary>
	private int selectPreset;
	private PlayerFigure.Configuration editConfiguration;
	private EntityPlayer player = null;
	private string[] playerAnimationNameArray;
	private int playerAnimationIndex;

	/////////////////////////////////
	// GUI 用変数

	/// <summary>
	/// 選択しているパーツ情報
	/// </summary>
	private SelectParts select;

	/// <summary>
	/// 選択しているパーツ情報を保持する構造体
	/// </summary>
	private struct SelectParts
	{
		/// <summary>
		/// Backing fields of the current part selection. Their properties below have setters only,
		/// so code outside the struct can write these values but not read them back.
		/// </summary>
		private int Body_;
		private int Arm_;
		private int Leg_;
		private int Hair_;
		private int Face_;
		private int Accessory_;
		private int Weapon_;


		public int Body { set { Body_ = value; } }
		public int Arm { set { Arm_ = value; } }
		public int Leg { set { Leg_ = value; } }
		public int Hair { set { Hair_ = value; } }
		public int Face { set { Face_ = value; } }
		public int Accessory { set { Accessory_ = value; } }
		public int Weapon { set { Weapon_ = value; } }
	}

	// 変更可
	////////////////////////////////////////////////////////////////////////////////////////////////
	////////////////////////////////////////////////////////////////////////////////////////////////

	/// <summary>
	/// 固有メニュー用ボタンクラス
	/// </summary>
	private class MainMenuButton : GUITemplate.MenuButton
	{
		/// <summary>
		/// Hands the group and caption unchanged to the GUITemplate.MenuButton constructor.
		/// </summary>
		public MainMenuButton(int _group, string _caption)
			: base(_group, _caption)
		{
		}

		public override void InitSetting()
		{
		}
	}

	/// <summary>
	/// サブメニュー用ボタンクラス
	/// </summary>
	private class SubMenuUI : GUITemplate.SelectUI
	{
		/// <summary>
		/// Passes the caption, row index and extra rect size straight to SelectUI, keeping 0 as the
		/// default for the last.
		/// </summary>
		public SubMenuUI(string _caption, int yIndex, int _addCurrentRectSize = 0)
			: base(_caption, yIndex, _addCurrentRectSize)
		{
		}

		public override void InitSetting()
		{
		}
	}

	/// <summary>
	/// カラーチャンネルボタン・クラス
	/// </summary>
	private class ColorChannelMenuButton : GUITemplate.MenuButton
	{
		public ColorChannelMenuButton(int _group, string _caption)
			: base(_group, _caption)
		{
		}

		public override void InitSetting()
		{
		}
	}

	/// <summary>
	/// モーションの存在状況用クラス
	/// </summary>
	private class ExistUI
	{
		private Rect rect;

		public ExistUI(int yIndex)
		{
			// Places the rectangle at 810 across and 20 + 52 × yIndex down, 100 wide and 50 tall,
			// with each raw value passed through Support's adjust helpers. For example, yIndex 2
			// gives a raw top of 124, so rows sit 52 apart with 2 units between the 50-tall boxes.
			rect = new Rect(GUITemplate.Support.adjustmedWidth(810),
							GUITemplate.Support.adjustmedHeight(20 + (52 * yIndex)),
							GUITemplate.Support.adjustmedWidth(100),
							GUITemplate.Support.adjustmedHeight(50));
		}
	}

	/// <summary>
	/// CallAwake
	/// </summary>
	protected override void CallAwake()
	{
	}
	/// <summary>
	/// CallStart
	/// </summary>
	protected override void CallStart()
	{
	}
	/// <summary>
	/// CallUpdate
	/// </summary>
	protected override void CallUpdate()
	{
	}

	void LateUpdate()
	{
	}

	/// <summary>
	/// CallMessage
	/// </summary>
	/// <param name="message"></param>
	/// <param name="parameter"></param>
	protected override void CallMessage(string message, object parameter)
	{
	}

	/// <summary>
	/// テスト用なので今は機能しない。
	/// </summary>
	protected void TestWeapon()
	{
	}

	protected void TurnPlayerCharacter()
	{
	}
	/// <summary>
	/// ゲーム本体で使ってないものがある
	/// </summary>
	private void SetDefaultFigureParameter()
	{
	}


	#region GUI_Platform_Setting

	/// <summary>
	/// プリセットGUI処理
	/// </summary>
	private void GUI_Preset()
	{
	}

	private void GUI_Profile()
	{
	}

	private void GUI_Body()
	{
	}

	private void GUI_Head()
	{
	}

	private void GUI_Weapon()
	{
	}

	/// <summary>
	/// カラーGUI処理
	/// </summary>
	private void MakeColorChart()
	{
	}

	private void GUI_Color()
	{
	}

	/// <summary>
	/// カラーテーブル処理
	/// </summary>
	/// <param name="_channel"></param>
	private void GUI_ColorTable(PlayerFigure.ColorChannel _channel)
	{
	}
	/// <summary>
	/// アニメーションGUI処理
	/// </summary>
	private void GUI_Animation()
	{
	}

	/// <summary>
	/// 共通メニューGUI処理（ロード・デリート等）
	/// </summary>
	private void GUI_CommonMenu()
	{
	}

	#endregion // GUI_Platform

	/// <summary>
	/// キャラクター表示に関わる全体
	/// </summary>
	private void ChangeFigureParam()
	{
	}

	/// <summary>
	/// キャラクター削除処理
	/// </summary>
	private void DeletePlayerFigure()
	{
	}

	/// <summary>
	/// キャラクター生成処理
	/// </summary>
	private void LoadPlayerFigure()
	{


	}

	private void OnReceiveCharacterSetting(CommResult result, CharacterSettingRoot response)
	{
	}

	#region > ツール固有処理

	private float touchBeginX = 0.0f;

	#endregion // ツール固有処理
	/// <summary>
	/// Same type as the response that the OnReceiveCharacterSetting callback takes.
	/// </summary>
	CharacterSettingRoot costume_param_root;
	#region > ライン描画関連処理

	#endregion // ライン描画関連処理

	/// <summary>
	/// Key and test-command flags, all false until set.
	/// </summary>
	private bool isShift;
	private bool isCtrl;
	private bool isWeaponTestCommand01;
	private bool isWeaponTestCommand02;

	/// <summary>
	/// Each slider value has a matching old_ field below, five pairs in all.
	/// </summary>
	float slider = 0f;
	float slider2 = 0f;
	float slider3X = 0f;
	float slider3Y = 0f;
	float slider3Z = 0f;

	float old_slider = 0f;
	float old_slider2 = 0f;
	float old_slider3X = 0f;
	float old_slider3Y = 0f;
	float old_slider3Z = 0f;

	/// <summary>
	/// Counter and flag for the sliders, starting at 0 and false.
	/// </summary>
	int slider_wait;
	bool slider_start;


}
