/*
 * Keeps an account record, created at construction, that outside code may replace but not read;
 * Initialize delegates to InitializeParameter.
 */
using System.Security.Cryptography;
using Parameter;
using Parameter.Account;

/// <summary>
/// アカウント設定を物理的に保存するクラス
/// </summary>
public class GlobalAccount
{
	public AccountInfo Account { private get; set; } = new AccountInfo();
	
	public void Initialize()
	{
		InitializeParameter();
	}

	void InitializeParameter()
	{
	}
}
