/// <summary>
/// The background music a screen plays: in the game or in the lobby.
/// </summary>
public enum BGM
{
	Game,
	Lobby,
}
