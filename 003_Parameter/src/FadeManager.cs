using UnityEngine;

/// <summary>The screen fades (a holder): the parameters of a fade by index, and clearing them.</summary>
public class FadeManager
{
	private static readonly FadeManager instance = new FadeManager();
	public static FadeManager Instance { get { return instance; } }

	public void SetFadeParam(FadeObject.Index _index, FadeObject.Type _type, Color _color, double _sec, double _wait, FadeObject.FadeEndedMethod _ended, Texture2D _texture)
	{
		if (_ended != null) _ended();
	}

	public void FadeClear() { }
}
