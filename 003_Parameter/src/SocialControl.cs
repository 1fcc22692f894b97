using UnityEngine;

/// <summary>
/// The quest result's social panel, the friend request to the companion (a holder).
/// </summary>
public class SocialControl : MonoBehaviour
{
}
