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

	/// <summary>Only Japanese is supported; other languages map to null.</summary>
	public static readonly Dictionary<SystemLanguage, string> LanguageMap = new Dictionary<SystemLanguage, string>
	{
		{ SystemLanguage.Japanese, "ja" },
	};
}
