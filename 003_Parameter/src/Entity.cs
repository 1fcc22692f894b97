using UnityEngine;

/// <summary>
/// Base component of the characters on a battle or field (EntityPlayer).
/// </summary>
public class Entity : MonoBehaviour
{
}
