using System.Collections.Generic;

/// <summary>
/// The largest turn (degrees) a flying weapon piece makes over its whole flight, per weapon type.
/// A weapon type that is not in the table has no flying piece.
/// </summary>
public class FlyingWeaponManagerTable
{
    private static FlyingWeaponManagerTable instance;

    /// <summary>
    /// Arrows and shells fly straight: they keep the owner's rotation.
    /// </summary>
    private readonly Dictionary<Definition.WeaponType, float> maxFlyingRotation = new Dictionary<Definition.WeaponType, float>
    {
        { Definition.WeaponType.BulletBow, 0.0f },
        { Definition.WeaponType.Launcher, 0.0f },
        { Definition.WeaponType.AssaultRifle, 0.0f },
    };

    public static FlyingWeaponManagerTable GetInstance()
    {
        if (instance == null)
        {
            instance = new FlyingWeaponManagerTable();
        }
        return instance;
    }

    public bool GetWeaponMaxFlyingRotation(Definition.WeaponType type, out float rotation)
    {
        return this.maxFlyingRotation.TryGetValue(type, out rotation);
    }
}
