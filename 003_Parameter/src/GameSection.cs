/// <summary>
/// The lobby's event sections that the guide follows (LobbyClassScene, LobbyACShopScene): the
/// event running now, the one held when a new one starts, and the data handed to the event.
/// </summary>
public static class GameSection
{
	public static string Current { get; private set; }
	public static string Held { get; private set; }
	public static Value EventData { get; private set; }

	/// <summary>Holds the section running now.</summary>
	public static void StayEvent()
	{
		Held = Current;
	}

	public static void ChangeEvent(string name)
	{
		Current = name;
	}

	public static void SetEventData(Value data)
	{
		EventData = data;
	}
}
