/*
 * Lists scratch kinds 0 to 7, then MEDAL at 9 with no member at 8, and MAX at 10.
 */
namespace Definition.Scratch
{
	public enum ScratchType
	{
		FUN,
		AC,
		ACContinue,
		TUTORIAL_HUNTER,
		TUTORIAL_RANGER,
		TUTORIAL_FORCE,
		TUTORIAL_BRAVER,
		MIX,
		MEDAL = 9,
		MAX = 10
	}
}
