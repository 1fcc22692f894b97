using UnityEngine;

/// <summary>
/// The meseta shop's window listing chips to sell (LobbyMesetaShopScene holds it; its parts come
/// with its prefab).
/// </summary>
public class ChipSaleWindow : MonoBehaviour
{
}
