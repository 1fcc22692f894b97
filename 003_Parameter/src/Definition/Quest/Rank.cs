/*
 * Lists quest ranks in ascending value C, B, A, S, numbered 0 to 3.
 */
namespace Definition.Quest
{
	public enum Rank
	{
		C,
		B,
		A,
		S
	}
}
