using UnityEngine;

/// <summary>
/// A buff icon of the lobby's quest counter (a holder).
/// </summary>
public class LobbyBuffIcon : MonoBehaviour
{
}
