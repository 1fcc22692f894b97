using UnityEngine;

/// <summary>
/// Base of the enemies' action components (EnemyAct_*): the target of the player's attacks.
/// </summary>
public class EnemyActBase : MonoBehaviour
{
}
