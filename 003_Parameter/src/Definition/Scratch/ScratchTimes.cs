/*
 * Gives scratch draw counts whose values equal the counts: 0, 1 and 10.
 */
namespace Definition.Scratch
{
	public enum ScratchTimes
	{
		Zero = 0,
		One = 1,
		Ten = 10
	}
}
