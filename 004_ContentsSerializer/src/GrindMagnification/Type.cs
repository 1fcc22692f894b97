/*
 * It has two values, Weapon = 0 and AddOn = 1, stored as int.
 */
namespace ContentsSerializer.GrindMagnification
{
	public enum Type : int
	{
		Weapon,
		
		AddOn,
	}
}
