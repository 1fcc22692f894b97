using UnityEngine;

/// <summary>
/// The chip Seraphy picks out in her room.
/// </summary>
public class DictSelectChip : MonoBehaviour
{
}
