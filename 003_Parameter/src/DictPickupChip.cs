using UnityEngine;

/// <summary>
/// The chip dictionary's pick-up chip.
/// </summary>
public class DictPickupChip : MonoBehaviour
{
}
