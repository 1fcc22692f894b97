using UnityEngine;

/// <summary>
/// The lobby's guide character and its balloon (a holder).
/// </summary>
public class LobbyGuide : MonoBehaviour
{
}
