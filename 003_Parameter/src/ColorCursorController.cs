using UnityEngine;

/// <summary>
/// The colour picker's cursor of character creation (a holder).
/// </summary>
public class ColorCursorController : MonoBehaviour
{
}
