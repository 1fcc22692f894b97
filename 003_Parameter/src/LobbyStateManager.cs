/// <summary>
/// The screen the lobby was left for (LobbyClassScene, LobbyACShopScene set it on ResetData).
/// </summary>
public static class LobbyStateManager
{
	public enum StateID
	{
		Class,
		Aid,
	}

	public static StateID State { get; private set; }

	public static void SetState(StateID id)
	{
		State = id;
	}
}
