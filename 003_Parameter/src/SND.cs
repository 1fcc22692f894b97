using UnityEngine;

/// <summary>
/// Plays a sound effect by name at a position.
/// </summary>
public static class SND
{
	public static void Play(string name, Transform at, bool loop)
	{
		Debug.Log("SE:" + name);
	}
}
