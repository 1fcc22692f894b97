/// <summary>
/// The account and player data the purchase helpers keep (ConsumeItemUtil): the player, the story
/// play mode, and the account's balances. The AC balance is the one the purchase screens show
/// (PlayerStatus.ArksCash).
/// </summary>
public class ABGlobal
{
	public static readonly ABGlobal Instance = new ABGlobal();

	public enum PLAY_MODE
	{
		NONE,
	}

	public PlayerInfo playerInfo = new PlayerInfo();

	public PLAY_MODE StoryPlayMode = PLAY_MODE.NONE;

	public static class Account
	{
		public static int AC
		{
			get { return (int)PlayerStatus.ArksCash; }
			set { PlayerStatus.ArksCash = value; }
		}

		public static int FriendshipPoint;
		public static int Rappy;
	}
}
