using UnityEngine;

/// <summary>
/// Sets a text's font for the current language (MagList, MagInfoWindow). The stand-in engine
/// draws no text, so the font is kept as it is.
/// </summary>
public static class LocalizationUtils
{
	public static void SetLanguageFont(TextMesh text, string fontName)
	{
	}
}
