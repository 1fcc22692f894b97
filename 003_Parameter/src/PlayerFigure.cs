/*
 * Declares PlayerFigure, which keeps a character figure's scene object, its part objects, its
 * attach transforms, its foot and jet-boots offsets and its appearance settings, together with the
 * nested types that carry them. Configuration gathers the appearance input: per-part AssignModel
 * and AssignFaceModel ids, color and figure arrays, and accessory attach node names.
 * OrderTicketCollection groups one PrefabOrder or TextureOrder per part plus four motion tickets,
 * and the class holds two such collections, currentTicket and disposeTicket. MakeState carries
 * progress flags with per-part change and remove flags. PartsObject and FigureSystemNode expose
 * the resulting objects and transforms through Parts and Nodes.
 */
using ColorPicker;
using ContentsSerializer.Program.AssignTable;
using System;
using System.Collections.Generic;
using UnityEngine;

public class PlayerFigure
{
	public PlayerFigure()
	{
	}

	/// <summary>
	/// Private alias for playerObject, so reading or writing Entity and reading or writing the
	/// field reach the same GameObject.
	/// </summary>
	private GameObject Entity
	{
		get
		{
			return playerObject;
		}
		set
		{
			playerObject = value;
		}
	}

	public void Init(GameObject _playerObject)
	{
	}

	public void Exit()
	{
	}

	/// <summary>
	/// Parts, Nodes and the three offset properties below can be read by any caller but set only
	/// inside PlayerFigure. Outside code can still change the contents of the returned PartsObject
	/// or FigureSystemNode, because their slots are public, but it cannot swap the instances
	/// themselves.
	/// </summary>
	public PartsObject Parts
	{
		get
		{
			return parts;
		}
		private set
		{
			parts = value;
		}
	}

	public FigureSystemNode Nodes
	{
		get
		{
			return nodes;
		}
		private set
		{
			nodes = value;
		}
	}

	public float FootOffsetY
	{
		get
		{
			return yFootOffset;
		}
		private set
		{
			yFootOffset = value;
		}
	}

	/// <summary>
	/// The jet-boots attach offset is kept as separate Y and Z floats; there is no X component.
	/// </summary>
	public float JetBootsAttachOffsetY
	{
		get
		{
			return yJetBootsAttachOffset;
		}
		private set
		{
			yJetBootsAttachOffset = value;
		}
	}

	public float JetBootsAttachOffsetZ
	{
		get
		{
			return zJetBootsAttachOffset;
		}
		private set
		{
			zJetBootsAttachOffset = value;
		}
	}

	public void Update()
	{
	}

	public void SetConfiguration(Configuration _configuration)
	{
	}

	public void ChangeConfigurationWeightOnly(Configuration _configuration)
	{
	}

	public void MakeStart()
	{
	}

	public enum State
	{
		Continue = 0,
		End = 1
	}

	public enum ColorChannel
	{
		/// <summary>
		/// Min shares the value 0 with Costume, and Max (7) is one past Hair (6). A loop from Min
		/// while below Max therefore visits the seven channels 0 through 6, and None (-1) falls
		/// outside that range.
		/// </summary>
		Min = 0,
		Costume = 0,
		Main = 1,
		Sub1 = 2,
		Sub2 = 3,
		Sub3 = 4,
		Eye = 5,
		Hair = 6,
		Max = 7,
		None = -1
	}

	public enum CharacterType
	{
		Player = 0,
		Friend = 1
	}

	/// <summary>
	/// Private, so it can only appear in signatures of other private members, such as
	/// TextureOrder.Init.
	/// </summary>
	private enum ModelFormat
	{
		Mesh = 0,
		SkinMesh = 1,
		Unkown = 2
	}

	/// <summary>
	/// Carries only a name; trBaseFace holds a list of these.
	/// </summary>
	private class TransformItem
	{
		public string name;
	}

	/// <summary>
	/// Skeleton and the model slots are PrefabOrder, the texture slots are TextureOrder, and the
	/// four motion slots are bare ResourceWareHouse.OrderTicket values. Eye has a texture slot but
	/// no model slot, while WeaponBase and Weapon have model slots but no texture slot.
	/// </summary>
	private class OrderTicketCollection
	{
		public PrefabOrder Skeleton;
		/// <summary>
		/// The four motion tickets cover weapon and default, each split into skinning and
		/// transformation; MakeState has one Exist_ flag named for each of the four.
		/// </summary>
		public ResourceWareHouse.OrderTicket Motion_Weapon_Skinning;
		public ResourceWareHouse.OrderTicket Motion_Default_Skinning;
		public ResourceWareHouse.OrderTicket Motion_Weapon_Transformation;
		public ResourceWareHouse.OrderTicket Motion_Default_Transformation;
		public PrefabOrder Body_Model;
		public TextureOrder Body_Texture;
		public PrefabOrder Arm_Model;
		public TextureOrder Arm_Texture;
		public PrefabOrder Leg_Model;
		public TextureOrder Leg_Texture;
		public PrefabOrder Face_Model;
		public TextureOrder Face_Texture;
		public TextureOrder Eye_Texture;
		public PrefabOrder Hair_Model;
		public TextureOrder Hair_Texture;
		public PrefabOrder Accessory_Model;
		public TextureOrder Accessory_Texture;
		public PrefabOrder Weapon_Base;
		public PrefabOrder Weapon_Model;
	}

	/// <summary>
	/// Ten GameObject slots, each with a public getter and setter, so any code holding the instance
	/// can replace any slot.
	/// </summary>
	public class PartsObject
	{
		private GameObject baseObject;
		private GameObject bodyObject;
		private GameObject armObject;
		private GameObject legObject;
		private GameObject faceObject;
		private GameObject hairObject;
		private GameObject accessoryObject;
		private GameObject weaponBaseObject;
		private GameObject weaponObject;
		private GameObject skillSEObject;

		public GameObject Base
		{
			get { return baseObject; }
			set { baseObject = value; }
		}
		public GameObject Body
		{
			get { return bodyObject; }
			set { bodyObject = value; }
		}
		public GameObject Arm
		{
			get { return armObject; }
			set { armObject = value; }
		}
		public GameObject Leg
		{
			get { return legObject; }
			set { legObject = value; }
		}
		public GameObject Face
		{
			get { return faceObject; }
			set { faceObject = value; }
		}
		public GameObject Hair
		{
			get { return hairObject; }
			set { hairObject = value; }
		}
		public GameObject Accessory
		{
			get { return accessoryObject; }
			set { accessoryObject = value; }
		}
		public GameObject WeaponBase
		{
			get { return weaponBaseObject; }
			set { weaponBaseObject = value; }
		}
		public GameObject Weapon
		{
			get { return weaponObject; }
			set { weaponObject = value; }
		}
		public GameObject SkillSE
		{
			get { return skillSEObject; }
			set { skillSEObject = value; }
		}
	}

	/// <summary>
	/// Public Transform fields. The second, third and fourth accessory entries each have a Target
	/// and a Src, while the first has a Target only. Configuration likewise holds a single attach
	/// node name for the first accessory and an attach name plus a node name for each of the second
	/// to fourth.
	/// </summary>
	public class FigureSystemNode
	{
		public Transform Neck;
		public Transform Head;
		public Transform AccessoryTarget;
		public Transform AccessorySecondTarget;
		public Transform AccessorySecondSrc;
		public Transform AccessoryThirdTarget;
		public Transform AccessoryThirdSrc;
		public Transform AccessoryFourthTarget;
		public Transform AccessoryFourthSrc;
	}

	/// <summary>
	/// Protected, so only PlayerFigure and classes derived from it can name this type; the
	/// makeState field holds the instance.
	/// </summary>
	protected class MakeState
	{
		public bool IsCheckExistMotion;
		public bool Exist_Weapon_Skinning;
		public bool Exist_Default_Skinning;
		public bool Exist_Weapon_Transformation;
		public bool Exist_Default_Transformation;
		/// <summary>
		/// IsChange has flags for both model and texture per part, plus weapon base, weapon and
		/// motion. IsRemove has model-level flags only, with no texture or motion entries.
		/// </summary>
		public ChangeResource IsChange;
		public RemoveResource IsRemove;
		private bool isMake;
		private bool isMakeStart;
		private bool isCompleted;
		private bool isFaceProcessDone;
		/// <summary>
		/// An enum field starts at its zero value, so a new MakeState has ShowTiming set to
		/// Progress until it is assigned.
		/// </summary>
		private Show showTiming;

		public bool IsMake
		{
			get { return isMake; }
			set { isMake = value; }
		}

		public bool IsMakeStart
		{
			get { return isMakeStart; }
			set { isMakeStart = value; }
		}

		public bool IsCompleted
		{
			get { return isCompleted; }
			set { isCompleted = value; }
		}

		public bool IsFaceProcessDone
		{
			get { return isFaceProcessDone; }
			set { isFaceProcessDone = value; }
		}

		public Show ShowTiming
		{
			get { return showTiming; }
			set { showTiming = value; }
		}

		public enum Show
		{
			Progress = 0,
			Finishing = 1
		}

		/// <summary>
		/// Offers both Reset and Clear; the two are separate members, and a caller must pick the
		/// one it needs.
		/// </summary>
		public class ChangeResource
		{
			public bool bodyParts;
			public bool bodyTexture;
			public bool armParts;
			public bool armTexture;
			public bool legParts;
			public bool legTexture;
			public bool faceParts;
			public bool faceTexture;
			public bool hairParts;
			public bool hairTexture;
			public bool accessoryParts;
			public bool accessoryTexture;
			public bool magParts;
			public bool magTexture;
			public bool weaponBase;
			public bool weaponParts;
			public bool motion;

			public void Reset()
			{
			}

			public void Clear()
			{
			}
		}

		public class RemoveResource
		{
			public bool bodyParts;
			public bool armParts;
			public bool legParts;
			public bool faceParts;
			public bool hairParts;
			public bool accessoryParts;
			public bool magParts;
			public bool weaponBase;
			public bool weaponParts;

			public void Clear()
			{
			}
		}
	}

	/// <summary>
	/// Holds an existence flag and two ids, which start at false and 0 when the object is created.
	/// </summary>
	public class AssignModel
	{
		private bool isExist;
		private int idModel;
		private int idTextureCore;

		public AssignModel(bool _exist, Information _information)
		{
		}

		public bool IsExist
		{
			get { return isExist; }
			set { isExist = value; }
		}

		public int ID_Model
		{
			get { return idModel; }
			set { idModel = value; }
		}

		public int ID_TextureCore
		{
			get { return idTextureCore; }
			set { idTextureCore = value; }
		}

		public void Set(AssignModel _assign)
		{
		}

		public void SetAssign(Information _information)
		{
		}
	}

	/// <summary>
	/// Extends the AssignModel fields with a face-paint model id and a face-paint texture id. It
	/// does not derive from AssignModel, so the two cannot be used in place of each other, and each
	/// Set takes its own type.
	/// </summary>
	public class AssignFaceModel
	{
		private bool isExist;
		private int idModel;
		private int idTextureCore;
		private int idFacePaintModel;
		private int idFacePaintTextureCore;

		public AssignFaceModel(bool _exist, Information _information)
		{
		}

		public bool IsExist
		{
			get { return isExist; }
			set { isExist = value; }
		}

		public int ID_Model
		{
			get { return idModel; }
			set { idModel = value; }
		}

		public int ID_TextureCore
		{
			get { return idTextureCore; }
			set { idTextureCore = value; }
		}

		public int ID_FacePaint_Model
		{
			get { return idFacePaintModel; }
			set { idFacePaintModel = value; }
		}

		public int ID_FacePaint_TextureCore
		{
			get { return idFacePaintTextureCore; }
			set { idFacePaintTextureCore = value; }
		}

		public void Set(AssignFaceModel _assign)
		{
		}

		public void SetAssign(Information _information)
		{
		}
	}

	public class Configuration
	{
		private Definition.WeaponType weaponType;
		private CharacterType characterType;
		private ResourceDatabase.PlayerMotionSkeleton motionSkeleton;
		/// <summary>
		/// Gender and RealGender are stored separately, so setting one leaves the other unchanged.
		/// </summary>
		private Definition.Gender gender;
		private Definition.Gender realGender;
		private Definition.Race race;
		private Definition.ArksClass arksClass;
		private AssignModel bodyAssign;
		private AssignModel armAssign;
		private AssignModel legAssign;
		private AssignFaceModel faceAssign;
		private AssignModel hairAssign;
		private AssignModel accessoryAssign;
		private AssignModel weaponAssign;
		private Indexer[] costumeColor;
		private FigureParam.Indexer[] figure;
		private float rootScale;
		private eHsvKind accessoryColorKind;
		private string accessoryAttachNodeName;
		private string accessorySecondAttachNodeName;
		private string accessorySecondNodeName;
		private string accessoryThirdAttachNodeName;
		private string accessoryThirdNodeName;
		private string accessoryFourthAttachNodeName;
		private string accessoryFourthNodeName;
		private bool accessoryInheritScale;
		private bool suitFlag;
		private bool cosplayFlag;
		private bool isMainColor;
		private bool hairMaskType;
		private int assignIdBody;
		private Indexer[] castLooksSubColors;

		public Configuration()
		{
		}

		public CharacterType CharacterType
		{
			get { return characterType; }
			set { characterType = value; }
		}

		public ResourceDatabase.PlayerMotionSkeleton MotionSkeleton
		{
			get { return motionSkeleton; }
			set { motionSkeleton = value; }
		}

		public Definition.Gender Gender
		{
			get { return gender; }
			set { gender = value; }
		}

		public Definition.Gender RealGender
		{
			get { return realGender; }
			set { realGender = value; }
		}

		public Definition.Race Race
		{
			get { return race; }
			set { race = value; }
		}

		/// <summary>
		/// The setter is protected, so only Configuration or a class derived from it can assign
		/// ArksClass. Other code, PlayerFigure included, can only read it.
		/// </summary>
		public Definition.ArksClass ArksClass
		{
			get { return arksClass; }
			protected set { arksClass = value; }
		}

		public Definition.WeaponType WeaponType
		{
			get { return weaponType; }
			set { weaponType = value; }
		}

		/// <summary>
		/// AssignModel and AssignFaceModel are classes, so these getters return the stored instance
		/// itself. Changing IsExist or an id on the returned object changes this configuration.
		/// </summary>
		public AssignModel BodyAssign
		{
			get { return bodyAssign; }
			set { bodyAssign = value; }
		}

		public AssignModel ArmAssign
		{
			get { return armAssign; }
			set { armAssign = value; }
		}

		public AssignModel LegAssign
		{
			get { return legAssign; }
			set { legAssign = value; }
		}

		public AssignFaceModel FaceAssign
		{
			get { return faceAssign; }
			set { faceAssign = value; }
		}

		public AssignModel HairAssign
		{
			get { return hairAssign; }
			set { hairAssign = value; }
		}

		public AssignModel AccessoryAssign
		{
			get { return accessoryAssign; }
			set { accessoryAssign = value; }
		}

		public AssignModel WeaponAssign
		{
			get { return weaponAssign; }
			set { weaponAssign = value; }
		}

		/// <summary>
		/// The getter returns the array reference itself, so writing an element through
		/// CostumeColor, Figure or CastLooksSubColors changes the configuration's own array.
		/// </summary>
		public Indexer[] CostumeColor
		{
			get { return costumeColor; }
			set { costumeColor = value; }
		}

		public FigureParam.Indexer[] Figure
		{
			get { return figure; }
			set { figure = value; }
		}

		public float RootScale
		{
			get { return rootScale; }
			set { rootScale = value; }
		}

		public eHsvKind AccessoryColorKind
		{
			get { return accessoryColorKind; }
			set { accessoryColorKind = value; }
		}

		public string AccessoryAttachNodeName
		{
			get { return accessoryAttachNodeName; }
			set { accessoryAttachNodeName = value; }
		}

		public string AccessorySecondAttachNodeName
		{
			get { return accessorySecondAttachNodeName; }
			set { accessorySecondAttachNodeName = value; }
		}

		public string AccessorySecondNodeName
		{
			get { return accessorySecondNodeName; }
			set { accessorySecondNodeName = value; }
		}

		public string AccessoryThirdAttachNodeName
		{
			get { return accessoryThirdAttachNodeName; }
			set { accessoryThirdAttachNodeName = value; }
		}

		public string AccessoryThirdNodeName
		{
			get { return accessoryThirdNodeName; }
			set { accessoryThirdNodeName = value; }
		}

		public string AccessoryFourthAttachNodeName
		{
			get { return accessoryFourthAttachNodeName; }
			set { accessoryFourthAttachNodeName = value; }
		}

		public string AccessoryFourthNodeName
		{
			get { return accessoryFourthNodeName; }
			set { accessoryFourthNodeName = value; }
		}

		public bool AccessoryInheritScale
		{
			get { return accessoryInheritScale; }
			set { accessoryInheritScale = value; }
		}

		public Vector3 AccessoryEarParam
		{
			set { }
		}

		public Vector3 HairEarParam
		{
			set { }
		}

		public Vector3 AccessoryOffset1
		{
			set { }
		}

		public Vector3 AccessoryOffset2
		{
			set { }
		}

		public Vector3 AccessoryOffset3
		{
			set { }
		}

		public Vector3 AccessoryOffset4
		{
			set { }
		}

		public bool SuitFlag
		{
			get { return suitFlag; }
			set { suitFlag = value; }
		}

		public bool CosplayFlag
		{
			get { return cosplayFlag; }
			set { cosplayFlag = value; }
		}

		public bool IsMainColor
		{
			get { return isMainColor; }
			set { isMainColor = value; }
		}

		public bool HairMaskType
		{
			get { return hairMaskType; }
			set { hairMaskType = value; }
		}

		public int AssignIdBody
		{
			get { return assignIdBody; }
			set { assignIdBody = value; }
		}

		public Indexer[] CastLooksSubColors
		{
			get { return castLooksSubColors; }
			set { castLooksSubColors = value; }
		}

		/// <summary>
		/// Callers that omit the argument pass false.
		/// </summary>
		public void SetSkeleton(bool defaultType = false)
		{
		}
	}

	/// <summary>
	/// Pairs a skinning object with a transformation object, the same split used by the motion
	/// tickets in OrderTicketCollection.
	/// </summary>
	public class PlayerMotion
	{
		private GameObject skinning;
		private GameObject transformation;

		public PlayerMotion()
		{
		}

		public GameObject Skinning
		{
			get { return skinning; }
			set { skinning = value; }
		}

		public GameObject Transformation
		{
			get { return transformation; }
			set { transformation = value; }
		}
	}

	/// <summary>
	/// Holds two tickets and two objects, one pair suffixed Load and one suffixed Keep, plus a
	/// parent, a name and five callbacks supplied through the constructor.
	/// </summary>
	private class PrefabOrder
	{
		private ResourceWareHouse.OrderTicket orderTicket_Load;
		private ResourceWareHouse.OrderTicket orderTicket_Keep;
		private GameObject objectLoad;
		private GameObject objectKeep;
		private GameObject parent;
		private string name;
		private OrderFunction OnOrder;
		private PreLoadFunction OnPreLoad;
		private PostLoadFunction OnPostLoad;
		private PreMakeFunction OnPreMake;
		private PostMakeFunction OnPostMake;
		private Sequence sequence;

		/// <summary>
		/// Callbacks are passed in the order order, pre-load, post-load, pre-make, post-make. The
		/// four void() delegate types all accept the same method groups, so two of them passed in
		/// swapped positions still compile.
		/// </summary>
		public PrefabOrder(GameObject _parent, string _name, OrderFunction _orderFunction, PreLoadFunction _preLoadFunction, PostLoadFunction _postLoadFunction, PreMakeFunction _preMakeFunction, PostMakeFunction _postMakeFunction)
		{
		}

		private Sequence CurrentSequence
		{
			get { return sequence; }
			set { sequence = value; }
		}

		public void RemoveAll()
		{
		}

		public void Remove()
		{
		}

		public void Replace()
		{
		}

		private void OnLoad()
		{
		}

		public void PostMake()
		{
		}

		public void ResetSequence()
		{
		}

		/// <summary>
		/// Each delegate type is nested in PrefabOrder, so code outside refers to it as
		/// PrefabOrder.OrderFunction and so on.
		/// </summary>
		public delegate ResourceWareHouse.OrderTicket OrderFunction();

		public delegate void PreLoadFunction();

		public delegate void PostLoadFunction();

		public delegate void PreMakeFunction();

		public delegate void PostMakeFunction();

		/// <summary>
		/// Begin is 0, so a new PrefabOrder's sequence field starts at Begin until it is assigned.
		/// </summary>
		private enum Sequence
		{
			Begin = 0,
			Loaded = 1,
			Complete = 2
		}
	}

	/// <summary>
	/// Value type, so copying a ColorItem into the colors list or passing it as an argument copies
	/// all three fields.
	/// </summary>
	public struct ColorItem
	{
		public Indexer color;
		public int texture_index;
		public eHsvKind hsvkind;

		/// <summary>
		/// A struct constructor here assigns every field, so a ColorItem built this way has color,
		/// texture_index and hsvkind all set from the arguments.
		/// </summary>
		public ColorItem(Indexer in_color, int in_texture_index, eHsvKind in_hsvkind)
		{
			color = in_color;
			texture_index = in_texture_index;
			hsvkind = in_hsvkind;
		}
	}

	/// <summary>
	/// Keeps separate tickets for a main and a mask texture, plus a destination and a main
	/// Texture2D, and tracks its progress through sequence and setupMask.
	/// </summary>
	private class TextureOrder
	{
		private List<ColorItem> colors;
		private GameObject partsObject;
		private string rootPath;
		private ModelFormat modelFormat;
		private string protectMateriaKeyword;
		private ResourceWareHouse.OrderTicket orderTicket_MainTexture;
		private ResourceWareHouse.OrderTicket orderTicket_MaskTexture;
		private Texture2D dstTexture;
		private Texture2D mainTexture;
		private Sequence sequence;
		private int setupMask;

		private Sequence CurrentSequence
		{
			get { return sequence; }
			set { sequence = value; }
		}

		private int CurrentSetupMask
		{
			get { return setupMask; }
			set { setupMask = value; }
		}

		public void Clear()
		{
		}

		public void RemoveAll()
		{
		}

		/// <summary>
		/// The last parameter is optional, so callers may stop after the ModelFormat argument.
		/// </summary>
		public void Init(GameObject _partsObject, string _rootPath, ContentsSerializer.Texture.Information _textureInformation, Definition.Gender _gender, Definition.Race _race, List<ColorItem> _colors, ModelFormat _modelForamt, string _protectMateriaKeyword = "")
		{
		}

		private void RenewTexture()
		{
		}

		private void ChangeMaterialTexture()
		{
		}

		/// <summary>
		/// Begin is 0 and None is -1, so a TextureOrder whose sequence field has not been assigned
		/// reads as Begin, not None. The enum is public, but TextureOrder itself is private, so
		/// only PlayerFigure can use it.
		/// </summary>
		public enum Sequence
		{
			Begin = 0,
			LoadMainTexture = 1,
			LoadMaskTexture = 2,
			Finish = 3,
			Complete = 4,
			None = -1
		}
	}

	private const int FeijenHairAssign = 11610;
	private const int FeijenBodyAssign = 11550;
	private const int FeijenBodyAssignTV = 11850;
	/// <summary>
	/// currentConfiguration and makeState are instance fields shared by every method of this
	/// figure, so each PlayerFigure keeps its own copies.
	/// </summary>
	private EntityPlayer entityPlayer;
	private Configuration currentConfiguration;
	private MakeState makeState;
	/// <summary>
	/// Two collections of the same type: currentTicket and disposeTicket can each hold a full set
	/// of part orders.
	/// </summary>
	private OrderTicketCollection currentTicket;
	private OrderTicketCollection disposeTicket;
	/// <summary>
	/// offsetY is a float paired with the bool doOffsetY.
	/// </summary>
	private float offsetY;
	private bool doOffsetY;
	private List<TransformItem> trBaseFace;
	/// <summary>
	/// The three ear components are stored as ints, unlike the float offsets elsewhere in the
	/// class.
	/// </summary>
	private int originalEarX;
	private int originalEarY;
	private int originalEarZ;

	/// <summary>
	/// Backing fields for Entity, Parts, Nodes, FootOffsetY, JetBootsAttachOffsetY and
	/// JetBootsAttachOffsetZ; writing one here bypasses the matching property.
	/// </summary>
	private GameObject playerObject;
	private PartsObject parts;
	private FigureSystemNode nodes;
	private float yFootOffset;
	private float yJetBootsAttachOffset;
	private float zJetBootsAttachOffset;

	private void FreeResource()
	{
	}

	private void CancelAllOrder(OrderTicketCollection _collection)
	{
	}

	public void ChangeOrder()
	{
	}

	private void LOCAL_TRACE(string _text)
	{
	}

	private void OnPreLoad_Skeleton()
	{
	}

	private void OnPostLoad_Skeleton()
	{
	}

	private void OnPreMake_Skeleton()
	{
	}

	private void OnPostMake_Skeleton()
	{
	}

	private void OnPreLoad_Body()
	{
	}

	private void GetLocalPositionList(Transform t, Dictionary<string, Transform> transform_list)
	{
	}

	private void SetLocalPositionList(Transform t, Dictionary<string, Transform> transform_list)
	{
	}

	private void ReleaseBodyTransform(Transform t)
	{
	}

	private void OnPostLoad_Body()
	{
	}

	private void OnPostMake_Body()
	{
	}

	private void OnPreMake_Body()
	{
	}

	private void OnPreLoad_Arm()
	{
	}

	private void OnPostLoad_Arm()
	{
	}

	private void OnPostMake_Arm()
	{
	}

	private void OnPreMake_Arm()
	{
	}

	private void OnPreLoad_Leg()
	{
	}

	private void OnPostLoad_Leg()
	{
	}

	private void OnPreMake_Leg()
	{
	}

	private void OnPostMake_Leg()
	{
	}

	private void OnPreLoad_Face()
	{
	}

	private void OnPostLoad_Face()
	{
	}

	private void OnPostMake_Face()
	{
	}

	private void OnPreMake_Face()
	{
	}

	private void OnPreLoad_Hair()
	{
	}

	private void OnPostLoad_Hair()
	{
	}

	private void OnPreMake_Hair()
	{
	}

	private void OnPostMake_Hair()
	{
	}

	private void OnPreLoad_Accessory()
	{
	}

	private void OnPostLoad_Accessory()
	{
	}

	private void OnPreMake_Accessory()
	{
	}

	private void OnPostMake_Accessory()
	{
	}

	private void OnPreLoad_WeaponBase()
	{
	}

	private void OnPostLoad_WeaponBase()
	{
	}

	private void OnPreMake_WeaponBase()
	{
	}

	private void OnPostMake_WeaponBase()
	{
	}

	private void OnPreLoad_Weapon()
	{
	}

	private void OnPostLoad_Weapon()
	{
	}

	private void OnPreMake_Weapon()
	{
	}

	private void OnPostMake_Weapon()
	{
	}

	private void InitializeSpecificData()
	{
	}

	private void StoreNode(GameObject rootObj, List<TransformItem> trList)
	{
	}

	private void StoreFaceNode()
	{
	}

	private void LoadFaceNode()
	{
	}

	public void UpdateFigureScale(TextAsset loadfile)
	{
	}

	public void UpdateFigureBody()
	{
	}

	public void UpdateFigureFace(bool bReset = false)
	{
	}

	public void UpdateFigureHair()
	{
	}

	private void CheckExistMotion()
	{
	}

	private void CleanUp_Skeleton()
	{
	}

	private void CleanUp_Body()
	{
	}

	private void CleanUp_Arm()
	{
	}

	private void CleanUp_Leg()
	{
	}

	private void CleanUp_Face()
	{
	}

	private void CleanUp_Hair()
	{
	}

	private void CleanUp_Accessory()
	{
	}

	private void CleanUp_WeaponBase()
	{
	}

	private void CleanUp_Weapon()
	{
	}

	private void CleanUp_SE()
	{
	}

	private void Remove_Body()
	{
	}

	private void Remove_Arm()
	{
	}

	private void Remove_Leg()
	{
	}

	private void Remove_Face()
	{
	}

	private void Remove_Hair()
	{
	}

	private void Remove_Accessory()
	{
	}

	private void Remove_WeaponBase()
	{
	}

	private void Remove_Weapon()
	{
	}

	private void InitNode_Base()
	{
	}

	private void InitNode_Face()
	{
	}

	private void InitNode_Hair()
	{
	}

	private void InitNode_Accessory()
	{
	}

	private void InitNode_Weapon()
	{
	}

	public void InitMotion()
	{
	}

	private void SetupSE()
	{
	}

	/// <summary>
	/// Static, so it reads nothing from a PlayerFigure instance. Both out parameters are assigned
	/// null before return, as C# requires of every out parameter, so a caller receives null for
	/// each.
	/// </summary>
	private static void GetShapeAndDifferentialAnimation(out Animation skinningAnimation, out Animation transformationAnimation, GameObject _baseObject)
	{
		skinningAnimation = null;
		transformationAnimation = null;
	}

	private void RegistAnimation(Animation _animation, GameObject _motionObject)
	{
	}

	private void CleanUp_Motion()
	{
	}

	private void ChangeMaterialColor(GameObject _partsObject, Indexer _color)
	{
	}

	private void SetupSpAtkSE(PlayerSkillSE _playerSkillkSEScript, CharacterType _characterType)
	{
	}

	private void LoadTechniqueSE(PlayerSkillSE _playerSkillkSEScript, Definition.SpAttackID[] skillArray)
	{
	}

	public void UpdateAttachTransform()
	{
	}

	private void UpdateAttachFace()
	{
	}

	private void UpdateAttachHair()
	{
	}

	private void UpdateAttachAccessory()
	{
	}

	/// <summary>
	/// EnableRender is public, while EnableRenderWeapon below is protected and so can be called
	/// only from PlayerFigure or a subclass.
	/// </summary>
	public void EnableRender(bool bEnable)
	{
	}

	protected void EnableRenderWeapon(bool bEnable)
	{
	}

	public void EnableShadow(bool Value)
	{
	}

	public void SetRenderAlpha(float alpha)
	{
	}

	public void SetPartialRenderColor(Color color)
	{
	}

	private void AnimationPlayOrPause(bool _play)
	{
	}

	private void PlayAnimation()
	{
	}

	private void PauseAnimation()
	{
	}

	/// <summary>
	/// Each result is copied from its matching input, so resultRace equals currentRace and
	/// resultGender equals currentGender; for example, a call with a given race and gender hands
	/// back that same race and gender.
	/// </summary>
	private void GetJetBootsAttachTypeInfo(ResourceDatabase.PlayerMotionSkeleton _MotionSkeleton, Definition.Race currentRace, Definition.Gender currentGender, out Definition.Race resultRace, out Definition.Gender resultGender)
	{
		resultRace = currentRace;
		resultGender = currentGender;
	}
}
