using UnityEngine;

/// <summary>
/// The window that shows what is equipped now (ChipEquipWindow keeps its prefab and a copy).
/// </summary>
public class ItemSelect : MonoBehaviour
{
}
