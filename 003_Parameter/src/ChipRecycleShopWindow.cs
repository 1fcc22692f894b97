using UnityEngine;

/// <summary>
/// The recycle shop's window listing chips to trade (LobbyMesetaShopScene holds it; its parts
/// come with its prefab).
/// </summary>
public class ChipRecycleShopWindow : MonoBehaviour
{
}
