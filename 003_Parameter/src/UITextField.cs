using UnityEngine;

/// <summary>
/// A text entry field of the menus (AgeRegisterWindow, CharacterCreateScene, LobbyMyShopScene).
/// </summary>
public class UITextField : MonoBehaviour
{
}
