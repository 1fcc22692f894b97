/// <summary>
/// Plays the layout's sounds by name (a holder: audio is not played).
/// </summary>
public static class AudioController
{
	public static void Play(string name)
	{
	}
}
