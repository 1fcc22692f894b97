using UnityEngine;

/// <summary>
/// The dialog telling the coins the quest gave (its message, and whether its button takes taps).
/// </summary>
public class ExTrialCoinGetDialog : MonoBehaviour
{
	public string Messages;
	public bool ButtonEnabled;

	public void show()
	{
		gameObject.SetActive(true);
		Debug.Log("[dialog] " + Messages);
	}
}
