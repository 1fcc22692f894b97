using UnityEngine;

/// <summary>
/// The chip dictionary's chip list window.
/// </summary>
public class DictChipWindow : MonoBehaviour
{
}
