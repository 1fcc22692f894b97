using UnityEngine;

/// <summary>
/// The colour picker's brightness gauge of character creation (a holder).
/// </summary>
public class ColorGaugeController : MonoBehaviour
{
}
