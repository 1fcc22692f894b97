/*
 * Gives scratch animation wait values: 60, 180, 30 for the AC scratch and 100 for chips.
 */
namespace Definition.Scratch
{
	public enum ScrachAnimation
	{
		ScrachWaitTime = 60,
		ScrachWaitLongTime = 180,
		ACScrachWait = 30,
		ChipWaitTime = 100
	}
}
