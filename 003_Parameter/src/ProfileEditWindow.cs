using UnityEngine;

/// <summary>
/// The ARKS card's profile edit window.
/// </summary>
public class ProfileEditWindow : MonoBehaviour
{
}
