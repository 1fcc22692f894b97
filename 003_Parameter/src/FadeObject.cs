using UnityEngine;

using Typedefine;

public class FadeObject : MonoBehaviour {
	/// <summary>
	/// Seconds, 0.3 by default.
	/// </summary>
	public const double TIME_DEFAULT_FADE = 0.3;

	/// <summary>Which fade layer.</summary>
	public enum Index
	{
		Main,
	}

	/// <summary>Fade from white at alpha 0, or from black at alpha 255.</summary>
	public enum Type
	{
		WHITE000,
		BLACK255,
	}

	private bool isAutoScreenSize;
	public bool IsAutoScreenSize{set{}}

	private flag fadeIn;
	private double sec;
	private float alpha;
	private bool bFadeEnd;

	private timer timerFade;
	private timer timerWait;

	/// <summary>
	/// Called when a fade finishes; may be given as null.
	/// </summary>
	public delegate void FadeEndedMethod();
	private FadeEndedMethod ended;

	private bool eth;

	//--------------------
	public void MaskOn(Color col, Texture texture){}
	public void MaskOff(){}
	/// <summary>
	/// Both durations are in seconds: _sec is the fade length and _wait a separate delay.
	/// </summary>
	public void Fadein(Color col, double _sec, double _wait, Texture texture, FadeEndedMethod _ended){}
	public void Fadeout(Color col, double _sec, double _wait, Texture texture, FadeEndedMethod _ended){}
	private void Awake(){}
	private void Update(){}
	//--------------------
}
