using UnityEngine;

/// <summary>
/// Boot splash screen. It steps through Boot, Fadein, View, Fadeout and End in that order, and
/// NAME_NEXT_SCENE names the scene that follows.
/// </summary>
public class BootScene : Scene
{
	[SerializeField]
	private Sprite DorbetorLogo;

	private const string MSG_NEXT_SCENE = "NextScene";
	private const string NAME_NEXT_SCENE = "TitleScene";
	
	private Typedefine.timerSmooth timerSceneControl = null;
	enum StateID
	{
		Boot,
		Fadein,
		View,
		Fadeout,
		End,
	}
	Typedefine.SimpleState state;

	/// <summary>
	/// Time given to each state. Boot is zero, so it adds no wait, and the other three at 1 each
	/// add up to 3.
	/// </summary>
	private const double TIMER_BOOT = 0;
	private const double TIMER_FADEIN = 1;
	private const double TIMER_VIEW = 1;
	private const double TIMER_FADEOUT = 1;

	protected override void CallAwake()
	{
	}

	protected override void CallStart()
	{
	}

	protected override void CallUpdate()
	{
	}

	void LateUpdate()
	{
	}

	protected override void CallMessage(string message, object parameter)
	{
	}

	void UpdateBoot(bool isStart)
	{
	}
	
	void UpdateFadein(bool isStart)
	{
	}
	
	void UpdateView(bool isStart)
	{
	}
	
	void UpdateFadeout(bool isStart)
	{
	}
	
	void UpdateEnd(bool isStart)
	{
	}

	void MessageCommon(string message, object parameter)
	{
	}
}
