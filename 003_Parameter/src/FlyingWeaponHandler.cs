using UnityEngine;

/// <summary>
/// Base of the handlers that move a thrown or shot weapon piece (bow arrow, launcher shell,
/// talis card) along its flight. The owner calls init once, then OnFlyingStart, Update each frame
/// with the distance flown so far, and OnFlyingEnd or Deactivate.
/// </summary>
public class FlyingWeaponHandler
{
    protected GameObject m_gameObject;
    protected WeaponInfo m_gameWeaponInfo;

    /// <summary>
    /// The angle reached after moved of total distance: the same share of maxAngle. No distance
    /// to fly gives no turn.
    /// </summary>
    protected float calcFlyingRotationRadian(float moved, float total, float maxAngle)
    {
        if (total <= 0.0f)
        {
            return 0.0f;
        }
        return maxAngle * Mathf.Clamp01(moved / total);
    }

    public virtual void init(GameObject gameWeapon) { }
    public virtual void Update(float movedDistance, float moveSpeed, Vector3 pos, Quaternion rot) { }
    public virtual void OnFlyingStart(Vector3 pos, Quaternion rot) { }
    public virtual void OnFlyingEnd() { }
    public virtual void Deactivate() { }
    public virtual void OnHitFloor() { }
    public virtual void OnHitEnemy() { }
    public virtual void OnStartTeqnic() { }
    public virtual void OnEndTeqnic() { }
}
