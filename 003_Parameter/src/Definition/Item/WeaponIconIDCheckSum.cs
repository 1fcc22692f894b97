/*
 * Weapon kinds as ulong values 101 to 117, each equal to its TypeID weapon value plus 100.
 */
namespace Definition.Item
{
	public enum WeaponIconIDCheckSum : ulong
	{
		WeaponSword = 101uL,
		WeaponWiredLance,
		WeaponPartizan,
		WeaponTwinDagger,
		WeaponDoubleSaber,
		WeaponKnuckle,
		WeaponGunSlash,
		WeaponAssaultRifle,
		WeaponLauncher,
		WeaponTwinMachineGun,
		WeaponRod,
		WeaponTalis,
		WeaponWand,
		WeaponKatana,
		WeaponBulletBow,
		WeaponJetBoots,
		WeaponDualBlade
	}
}
