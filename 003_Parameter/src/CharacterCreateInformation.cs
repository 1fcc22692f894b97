/*
 * Mutable holder for one character's creation choices. It stores identity (name, gender, race,
 * class, face ID string, motion, height), seven colors, sixteen ushort part, paint and accessory
 * IDs, and eleven figure values. Every public property is write-only and assigns its value
 * straight to the matching private field, with no check, conversion or side effect. The class
 * declares ICloneable.
 */
using System;
using Talreria.Common.O;
using Talreria.Common.O.Character;

/// <summary>
/// クリエイト時で扱うキャラクター情報
/// </summary>
public partial class CharacterCreateInformation : ICloneable
{
	/// <summary>
	/// characterName and faceID accept any string, including null, because their setters test
	/// nothing.
	/// </summary>
	private string characterName;
	private Definition.Gender gender;
	private Definition.Race race;
	private Definition.ArksClass arksClass;
	private string faceID;
	private MotionType motion;
	/// <summary>
	/// The height is stored as given, so the whole ushort range from 0 to 65535 is accepted and
	/// nothing here clamps it.
	/// </summary>
	private ushort height;
	private CharaColor costumeColor;
	private CharaColor castMainColor;
	private CharaColor sub1Color;
	private CharaColor sub2Color;
	private CharaColor sub3Color;
	private CharaColor eyeColor;
	private CharaColor hairColor;
	/// <summary>
	/// These are sixteen ushort IDs for parts, paints and accessories; the setters take any ushort,
	/// so an ID that matches no real part is stored anyway.
	/// </summary>
	private ushort mainParts;
	private ushort bodyPaint1;
	private ushort bodyPaint2;
	private ushort eye;
	private ushort eyeBrow;
	private ushort eyeLash;
	private ushort face;
	private ushort facePaint1;
	private ushort facePaint2;
	private ushort hair;
	private ushort accessory1;
	private ushort accessory2;
	private ushort accessory3;
	private ushort facePaint3;
	private ushort leg;
	private ushort arm;
	/// <summary>
	/// There is one figure field per body region or face detail, and each is set on its own.
	/// </summary>
	private CharaFigure bodyFigure;
	private CharaFigure armFigure;
	private CharaFigure legFigure;
	private CharaFigure breastFigure;
	private CharaFigure faceFigure;
	private CharaFigure facePartsFigure;
	private CharaFigure eyeFigure;
	private CharaFigure nose1Figure;
	private CharaFigure nose2Figure;
	private CharaFigure lipFigure;
	private CharaFigure earFigure;

	/// <summary>
	/// Each setter below is a plain assignment, so setting the same property twice keeps only the
	/// last value.
	/// </summary>
	public string CharacterName
	{
		set
		{
			characterName = value;
		}
	}

	public Definition.Gender Gender
	{
		set
		{
			gender = value;
		}
	}

	public Definition.Race Race
	{
		set
		{
			race = value;
		}
	}
	
	public Definition.ArksClass ArksClass
	{
		set
		{
			arksClass = value;
		}
	}

	/// <summary>
	/// FaceID is a string kept apart from the ushort Face field, and setting one does not change
	/// the other.
	/// </summary>
	public string FaceID
	{
		set
		{
			faceID = value;
		}
	}

	public MotionType Motion
	{
		set
		{
			motion = value;
		}
	}
	
	public ushort Height
	{
		set
		{
			height = value;
		}
	}

	public CharaColor CostumeColor
	{
		set
		{
			costumeColor = value;
		}
	}

	public CharaColor CastMainColor
	{
		set
		{
			castMainColor = value;
		}
	}

	public CharaColor Sub1Color
	{
		set
		{
			sub1Color = value;
		}
	}

	public CharaColor Sub2Color
	{
		set
		{
			sub2Color = value;
		}
	}

	public CharaColor Sub3Color
	{
		set
		{
			sub3Color = value;
		}
	}

	public CharaColor EyeColor
	{
		set
		{
			eyeColor = value;
		}
	}

	public CharaColor HairColor
	{
		set
		{
			hairColor = value;
		}
	}

	public ushort MainParts
	{
		set
		{
			mainParts = value;
		}
	}

	public ushort BodyPaint1
	{
		set
		{
			bodyPaint1 = value;
		}
	}

	public ushort BodyPaint2
	{
		set
		{
			bodyPaint2 = value;
		}
	}

	public ushort Eye
	{
		set
		{
			eye = value;
		}
	}

	public ushort EyeBrow
	{
		set
		{
			eyeBrow = value;
		}
	}

	public ushort EyeLash
	{
		set
		{
			eyeLash = value;
		}
	}

	public ushort Face
	{
		set
		{
			face = value;
		}
	}
	
	public ushort FacePaint1
	{
		set
		{
			facePaint1 = value;
		}
	}
	
	public ushort FacePaint2
	{
		set
		{
			facePaint2 = value;
		}
	}
	
	public ushort Hair
	{
		set
		{
			hair = value;
		}
	}
	
	public ushort Accessory1
	{
		set
		{
			accessory1 = value;
		}
	}

	public ushort Accessory2
	{
		set
		{
			accessory2 = value;
		}
	}
	
	public ushort Accessory3
	{
		set
		{
			accessory3 = value;
		}
	}
	
	public ushort FacePaint3
	{
		set
		{
			facePaint3 = value;
		}
	}
	
	public ushort Leg
	{
		set
		{
			leg = value;
		}
	}
	
	public ushort Arm
	{
		set
		{
			arm = value;
		}
	}
	
	/// <summary>
	/// Figure setters store the CharaFigure they receive, and nothing here links one figure to
	/// another.
	/// </summary>
	public CharaFigure BodyFigure
	{
		set
		{
			bodyFigure = value;
		}
	}

	public CharaFigure ArmFigure
	{
		set
		{
			armFigure = value;
		}
	}

	public CharaFigure LegFigure
	{
		set
		{
			legFigure = value;
		}
	}

	public CharaFigure BreastFigure
	{
		set
		{
			breastFigure = value;
		}
	}
	
	public CharaFigure FaceFigure
	{
		set
		{
			faceFigure = value;
		}
	}

	public CharaFigure FacePartsFigure
	{
		set
		{
			facePartsFigure = value;
		}
	}

	public CharaFigure EyeFigure
	{
		set
		{
			eyeFigure = value;
		}
	}
	
	public CharaFigure Nose1Figure
	{
		set
		{
			nose1Figure = value;
		}
	}

	public CharaFigure Nose2Figure
	{
		set
		{
			nose2Figure = value;
		}
	}

	public CharaFigure LipFigure
	{
		set
		{
			lipFigure = value;
		}
	}

	public CharaFigure EarFigure
	{
		set
		{
			earFigure = value;
		}
	}
}
