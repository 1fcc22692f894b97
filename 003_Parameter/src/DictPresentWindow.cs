using UnityEngine;

/// <summary>
/// The chip dictionary's present window.
/// </summary>
public class DictPresentWindow : MonoBehaviour
{
}
