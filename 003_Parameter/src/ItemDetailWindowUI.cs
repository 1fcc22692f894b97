using UnityEngine;

/// <summary>
/// The item detail pop-up of the menus (a holder).
/// </summary>
public class ItemDetailWindowUI : MonoBehaviour
{
}
