using UnityEngine;

/// <summary>
/// The battle screen's UI root (meters, chip panels, buttons), set on the battle scene.
/// </summary>
public class BattleUI : MonoBehaviour
{
}
