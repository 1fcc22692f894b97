/// <summary>
/// Numbers figure parameters 0 to 10; body spans 0 to below 4, face 4 to below 11.
/// </summary>
public enum FigureParamType
{
	Min = 0,

	Body = 0,
	Arm,
	Leg,
	Breasts,

	Face,
	Faceparts,
	Eye,
	Nose1,
	Nose2,
	Lip,
	Ear,

	Max,

	None = -1,

	BodyBegin	= Body,
	BodyEnd		= Face,
	FaceBegin	= Face,
	FaceEnd		= Max,
}

public enum FigureUpdateType
{
	BodyHumanMale,
	BodyHumanFemale,
	BodyCast,
	Face,
	Default,
	Warp,
	Unequip,
}
