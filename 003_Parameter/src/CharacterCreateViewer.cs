using UnityEngine;

/// <summary>
/// The character model viewer of character creation (a holder: the model is not drawn).
/// </summary>
public class CharacterCreateViewer : MonoBehaviour
{
}
