/*
 * A launcher handler variant that passes its speed, range, collision radius and weapon type
 * unchanged to the base constructor.
 */
using UnityEngine;

public class AssaultRifleWeaponHandler : LuncherWeaponHandler
{
	/// <summary>
	/// Static, so one value is shared by every instance.
	/// </summary>
	public static float PA2_MOVE_SPEED;

	public AssaultRifleWeaponHandler(float moveSpeed, float flyingDistance, float collisionRadius, Definition.WeaponType wepType)
		: base(moveSpeed, flyingDistance, collisionRadius, wepType)
	{
	}
}
