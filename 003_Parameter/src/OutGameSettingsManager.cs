/// <summary>
/// Out-of-game settings the menu screens read: the local player's level and the linkage
/// experience table by level (ClassStatusData), the premium ticket kinds (LobbyACShopScene).
/// </summary>
public class OutGameSettingsManager
{
	public static readonly OutGameSettingsManager Instance = new OutGameSettingsManager();

	public PlayerData playerData = new PlayerData();

	/// <summary>Level of the local player (1-based).</summary>
	public static int LocalPlayerLv = 1;

	public static int GetLocalPlayerLv()
	{
		return LocalPlayerLv;
	}

	public class PlayerData
	{
		public LinkExpTable link_exp_table = new LinkExpTable();
	}

	public class LinkExpTable
	{
		public Level[] level = new Level[0];
	}

	public class Level
	{
		public long offset;
		public long length;
	}
}
