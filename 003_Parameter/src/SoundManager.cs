using UnityEngine;

/// <summary>
/// Requests the BGM of a scene moment.
/// </summary>
public static class SoundManager
{
	public static void RequestBGM(cs_bgm00_32 bgm)
	{
		Debug.Log("BGM:" + bgm);
	}
}
