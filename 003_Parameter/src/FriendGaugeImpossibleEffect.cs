using UnityEngine;

/// <summary>
/// The friend gauge's "cannot call" effect, on its prefab.
/// </summary>
public class FriendGaugeImpossibleEffect : MonoBehaviour
{
}
