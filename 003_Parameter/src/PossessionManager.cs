using UnityEngine;

/// <summary>
/// Moves the menus to a screen by its CMotion.Possession number (HOME, SAVE) after a purchase
/// (ACChargeManager); it keeps the last one asked for.
/// </summary>
public class PossessionManager : MonoBehaviour
{
	public int current = -1;

	public void possess(object sender, int possession)
	{
		current = possession;
	}
}
