using UnityEngine;

/// <summary>
/// A number drawn with digit sprites (the battle's countdown).
/// </summary>
public class Numeric : MonoBehaviour
{
}
