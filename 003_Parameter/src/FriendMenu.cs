using UnityEngine;

/// <summary>
/// The community friend menu.
/// </summary>
public class FriendMenu : MonoBehaviour
{
}
