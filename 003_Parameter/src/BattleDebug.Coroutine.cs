using System.Collections;

/// <summary>
/// The coroutine half of BattleDebug, which the first commit does not hold. Its callers give only
/// the form (one coroutine per blink type and one per meter); nothing tells the blink's colours or
/// the meter's steps, so the blink marks itself running and the meter change ends at once.
/// </summary>
public partial class BattleDebug
{
	private IEnumerator BlinkWeaponPanel(BlinkID id)
	{
		this.enableBlinkWeaponPanel = true;
		yield break;
	}

	private IEnumerator ChangeMeterCoroutine(MeterID id)
	{
		yield break;
	}
}
