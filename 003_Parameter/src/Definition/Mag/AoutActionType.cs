/*
 * Lists mag auto actions, with None at -1 so that Attack is 0 and Megido is 11.
 */
namespace Definition.Mag
{
	public enum AoutActionType
	{
		None = -1,
		Attack,
		Blow,
		Upper,
		NormalBullet,
		ExplodingBullet,
		ThroughBullet,
		Foie,
		Barter,
		Zonde,
		Zan,
		Grantz,
		Megido
	}
}
