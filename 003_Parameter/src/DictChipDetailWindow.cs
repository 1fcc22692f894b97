using UnityEngine;

/// <summary>
/// The chip dictionary's chip detail window.
/// </summary>
public class DictChipDetailWindow : MonoBehaviour
{
}
