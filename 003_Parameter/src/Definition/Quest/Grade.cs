/*
 * Lists quest grades in ascending value, from Ordinary at 0 to Perfect at 3.
 */
namespace Definition.Quest
{
	public enum Grade
	{
		Ordinary,
		Good,
		Excellent,
		Perfect
	}
}
