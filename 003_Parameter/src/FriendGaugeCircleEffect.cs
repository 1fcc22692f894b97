using UnityEngine;

/// <summary>
/// The friend gauge's circle effect, on its prefab.
/// </summary>
public class FriendGaugeCircleEffect : MonoBehaviour
{
}
