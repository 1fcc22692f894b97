/// <summary>
/// The account in use: player ID, name and token. (SaveData.AccountData keeps the saved account
/// file; this is the session's copy that CommHandler reads.)
/// </summary>
public class AccountData
{
	public static AccountData Current = new AccountData();

	public uint PlayerID;
	public string PlayerName;
	public string Token;
}
