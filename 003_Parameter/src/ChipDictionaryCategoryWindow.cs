using UnityEngine;

/// <summary>
/// The chip dictionary's category list.
/// </summary>
public class ChipDictionaryCategoryWindow : MonoBehaviour
{
}
