using UnityEngine;

/// <summary>
/// The quest result's relief (rescue request) panel (a holder).
/// </summary>
public class ReliefControl : MonoBehaviour
{
}
