using System.Collections.Generic;

/// <summary>
/// ローカライズ文字列の管理
/// </summary>
public class Localization
{
	/// <summary>
	/// This is the key-to-text table that Get looks strings up in.
	/// </summary>
	private Dictionary<string, string> stringMap;

	private Localization()
	{
	}

	/// <summary>
	/// This is the single shared instance. The private constructor means no other instance can be
	/// created.
	/// </summary>
	public static readonly Localization Instance = new Localization();
}
