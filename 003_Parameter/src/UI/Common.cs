// The shop screen imports UI.Common (LobbyACShopScene); like UI.Tool it is nested in the UI holder.
// None of its members is used.
public partial class UI
{
	public static class Common
	{
	}
}
