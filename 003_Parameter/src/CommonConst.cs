using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Constants of the community screens: the avatar item positions of each category (none known to
/// this client) and the language code of each supported system language.
/// </summary>
public static class CommonConst
{
	public static readonly int[] AIPOS_HEADER = new int[0];
	public static readonly int[] AIPOS_HEADACCESA = new int[0];
	public static readonly int[] AIPOS_FACE = new int[0];
	public static readonly int[] AIPOS_BACKPACK = new int[0];
	public static readonly int[] AIPOS_ACCESSORY = new int[0];
	public static readonly int[] AIPOS_SINGLE_WEAPON = new int[0];
	public static readonly int[] AIPOS_DOUBLE_WEAPON = new int[0];

	/// <summary>The language code of each system language; only Japanese has one, other languages give null.</summary>
	public class LanguageCodes
	{
		private readonly Dictionary<SystemLanguage, string> codes = new Dictionary<SystemLanguage, string>
		{
			{ SystemLanguage.Japanese, "ja" },
		};

		public string this[SystemLanguage _language]
		{
			get { string code; return codes.TryGetValue(_language, out code) ? code : null; }
		}
	}

	public static readonly LanguageCodes LanguageMap = new LanguageCodes();
}
