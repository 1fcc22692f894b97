using UnityEngine;

/// <summary>
/// The lobby's guide character and its balloon (a holder). Its sections come with its prefab, so
/// none is active here, and the screens' messages go to MessageNoGuide.
/// </summary>
public class LobbyGuide : MonoBehaviour
{
	public void Updated()
	{
	}

	public bool IsActiveSection()
	{
		return false;
	}

	public void MessageControl(string message, string section)
	{
	}

	public void MessageNoGuide(string message)
	{
	}

	/// <summary>The screens' events the guide may follow (LobbyACShopScene).</summary>
	public enum EventListenerID
	{
		ItemManufacture1,
		Premium,
	}

	public void OnCallEventListener(EventListenerID id)
	{
	}
}
