using UnityEngine;

/// <summary>
/// The community ARKS search window.
/// </summary>
public class FriendSearchWindow : MonoBehaviour
{
}
