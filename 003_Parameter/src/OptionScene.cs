using UnityEngine;

/// <summary>
/// The option screen: where the touch hit the volume slider, in the slider's
/// local space, for OptionSlider.
/// </summary>
public class OptionScene : Scene
{
	public static Vector3 localHit;
}
