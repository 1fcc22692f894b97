/*
 * Loads a numbered texture from Resources by the path folder/name_index; folder UI, name icon,
 * index 3 gives UI/icon_3.
 */
using UnityEngine;

/// <summary>
/// テクスチャの読み込み
/// </summary>
public static class TextureController
{
	/// <summary>
	/// 連番テクスチャ（folder/name_index）を読む。無ければnull
	/// </summary>
	public static Texture GetTextureImageSubName(string folder, string name, int index)
	{
		// A negative index returns null without any load.
		if (index < 0)
		{
			return null;
		}
		return Resources.Load(folder + "/" + name + "_" + index, typeof(Texture)) as Texture;
	}
}
