/// <summary>
/// The lobby (the shortest: the scene and the reward information its dialogs show). Its screens
/// come with the lobby's own work.
/// </summary>
public class LobbyScene : Scene
{
	/// <summary>The rewards of an ordered quest.</summary>
	public class LobbyRewardInfo
	{
	}
}
