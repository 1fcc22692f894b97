using System.Collections;
using UnityEngine;

/// <summary>
/// The quest start's wait for its animation.
/// </summary>
public partial class QuestStartControl
{
    /// <summary>
    /// Waits until the quest start animation has played (Limit seconds of game time).
    /// </summary>
    private IEnumerator WaitForAnimation()
    {
        yield return new WaitForSeconds(Limit);
    }
}
