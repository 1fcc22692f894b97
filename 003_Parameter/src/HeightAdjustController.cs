using UnityEngine;

/// <summary>
/// A body height or figure gauge of character creation (a holder).
/// </summary>
public class HeightAdjustController : MonoBehaviour
{
}
