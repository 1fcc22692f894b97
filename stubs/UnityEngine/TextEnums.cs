// Stand-in for Unity's engine: not the engine, only the members the project calls.
namespace UnityEngine
{
	public enum TextAnchor
	{
		UpperLeft,
		UpperCenter,
		UpperRight,
		MiddleLeft,
		MiddleCenter,
		MiddleRight,
		LowerLeft,
		LowerCenter,
		LowerRight
	}

	public enum TextAlignment
	{
		Left,
		Center,
		Right
	}
}
