/*
 * Runs a timed boot sequence. A SimpleState machine steps through Boot, Fadein, View and Fadeout,
 * each state waiting on one shared timerSmooth. End sends a message that loads the title scene.
 * CallAwake builds the states, CallStart creates the timer, and each CallUpdate advances the timer
 * and then the current state.
 */
using UnityEngine;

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

	private const double TIMER_BOOT = 0;
	private const double TIMER_FADEIN = 1;
	private const double TIMER_VIEW = 1;
	private const double TIMER_FADEOUT = 1;

	protected override void CallAwake()
	{
		// Handlers are added in StateID order, matching the int IDs given here and to Next, so
		// keep the two in step when adding a state. All five states share MessageCommon, so a
		// message is handled the same way in any state.
		state = new Typedefine.SimpleState((int)StateID.Boot);
		state.Add(UpdateBoot, MessageCommon);
		state.Add(UpdateFadein, MessageCommon);
		state.Add(UpdateView, MessageCommon);
		state.Add(UpdateFadeout, MessageCommon);
		state.Add(UpdateEnd, MessageCommon);
	}

	protected override void CallStart()
	{
		timerSceneControl = new Typedefine.timerSmooth();
	}

	protected override void CallUpdate()
	{
		// The timer advances before the state runs, so UpdateTimed compares against this frame's
		// time.
		timerSceneControl.Update();
		state.Update();
	}

	void LateUpdate()
	{
	}

	protected override void CallMessage(string message, object parameter)
	{
		state.MessageControl(message, parameter);
	}

	void UpdateBoot(bool isStart)
	{
		UpdateTimed(isStart, StateID.Boot, TIMER_BOOT, StateID.Fadein);
	}
	
	void UpdateFadein(bool isStart)
	{
		UpdateTimed(isStart, StateID.Fadein, TIMER_FADEIN, StateID.View);
	}
	
	void UpdateView(bool isStart)
	{
		UpdateTimed(isStart, StateID.View, TIMER_VIEW, StateID.Fadeout);
	}
	
	void UpdateFadeout(bool isStart)
	{
		UpdateTimed(isStart, StateID.Fadeout, TIMER_FADEOUT, StateID.End);
	}
	
	void UpdateEnd(bool isStart)
	{
		if (isStart)
		{
			Debug.Log("BootScene: " + StateID.End);
			// The message goes through state.MessageControl to MessageCommon, which loads
			// TitleScene.
			CallMessage(MSG_NEXT_SCENE, null);
		}
	}

	/// <summary>
	/// Starts the state's timer on its first frame, and moves to the next state once its time is up.
	/// </summary>
	void UpdateTimed(bool isStart, StateID id, double time, StateID nextID)
	{
		if (isStart)
		{
			Debug.Log("BootScene: " + id);
			timerSceneControl.Zero();
		}
		// With TIMER_BOOT at 0, Boot moves on as soon as the timer reads zero or more. The other
		// three states wait 1 each, so End starts after 3 timer units.
		if (timerSceneControl.time >= time)
		{
			state.Next((int)nextID);
		}
	}

	void MessageCommon(string message, object parameter)
	{
		if (message == MSG_NEXT_SCENE)
		{
			UnityEngine.SceneManagement.SceneManager.LoadScene(NAME_NEXT_SCENE);
		}
	}
}
