using UnityEngine;

/// <summary>
/// The dialog telling the coins the quest gave; shown through DialogManager.
/// </summary>
public class ExTrialCoinGetDialog : MonoBehaviour
{
	public string Messages;
	public bool ButtonEnabled;

	public void show()
	{
		DialogManager.Instance.Open(new DialogManager.Normal { Message = Messages, ButtonID = ButtonEnabled ? DialogManager.ButtonID.OK : DialogManager.ButtonID.None });
	}
}
