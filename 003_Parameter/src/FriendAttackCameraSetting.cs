using UnityEngine;

/// <summary>
/// フレンドの攻撃演出のカメラ情報を保持する
/// </summary>
public class FriendAttackCameraSetting : MonoBehaviour
{
    /// <summary>
    /// Multiplies the camera distance during friend attacks. A value of 1 keeps the normal
    /// distance.
    /// </summary>
    public float DistanceRatio;
}
