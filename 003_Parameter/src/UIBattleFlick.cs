/*
 * Sends the button's trigger message at once, or, when the speed type is 0, only after the button
 * has been held for 0.8 seconds. OnFlick and OnTap have empty bodies and don't call the base.
 */
using UnityEngine;

public class UIBattleFlick : UIFlick
{

	private const float TIME_DELAY_TRIGGER = 0.8f;   // ドラッグ（フリックとも言う）時間ゲージが0の時はフリックボタンに触れた時もゲーム内のタイマーが止まるが、button.message内でやらずに他のところで対処する

	[SerializeField]
	UIButton[] IgnoreUI;

	float delayTriggerTimer = 0f;
	bool bDelayTrigger;

	public override void OnTrg(bool bHit)
	{
		if (System.Common.CommonDataCustom.Data.SpeedType == 0)
		{
			bDelayTrigger = true;
			delayTriggerTimer = 0f;
		}
		else
		{
			bDelayTrigger = false;
			UI2DEvent.MessageSend(button.message, this, UIButton.CommandResult.Trg);
		}
	}

	/// <summary>
	/// A flagged trigger is sent once the button has been held for TIME_DELAY_TRIGGER.
	/// </summary>
	public override void OnHold(bool bHit)
	{
		if (bDelayTrigger == false)
		{
			return;
		}
		// At 60 frames per second each hold adds about 0.0167, so the message goes out on about
		// the 48th hold call, and clearing bDelayTrigger stops it repeating.
		delayTriggerTimer += Time.deltaTime;
		if (delayTriggerTimer >= TIME_DELAY_TRIGGER)
		{
			bDelayTrigger = false;
			UI2DEvent.MessageSend(button.message, this, UIButton.CommandResult.Trg);
		}
	}

	public override void OnFlick( float _flickDir )
	{
	}

	public override void OnTap()
	{
	}

}
