/// <summary>
/// Which parts of an animation's root motion move the character.
/// </summary>
[System.Flags]
public enum UsedRootMotionFlags
{
	None = 0,
	OnlyXZ = 1,
	OnlyY = 2,
	FromAnimation = 4,
}
