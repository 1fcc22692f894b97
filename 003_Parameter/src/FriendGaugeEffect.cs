/*
 * Two MonoBehaviours for friend gauge frame effects. Each drives an AtlasSprite set in the
 * Inspector through its own timer, ratio and alpha, with alpha starting at 0.
 */
using UnityEngine;

public class FriendGaugeMovementEffect : MonoBehaviour
{
	/// <summary>
	/// This equals 1/6 to the digits shown; FriendGaugePossibleEffect uses 1/12 for limit and 5/6
	/// for circleWaitLimit.
	/// </summary>
	private const float limit = 0.16666666666667f;

	[SerializeField]
	private AtlasSprite	frameEffectSprite = null;

	private bool	bInit = false;

	private bool	bFadeOut = false;
	private float	timer;

	private float	ratio;
	private float	alpha = 0;

	void Start()
	{
	}

	void Update()
	{
	}

	private void EffectFadeOut()
	{
	}

	private void EffectDestroy()
	{
	}

	public void PlayFriendGaugeMovementEffect()
	{
	}
}

public class FriendGaugePossibleEffect : MonoBehaviour
{
	private const float limit = 0.0833333333f;
	private const float circleWaitLimit = 0.83333333333f;

	[SerializeField]
	private AtlasSprite	frameEffectSprite = null;

	private bool	bInit = false;

	/// <summary>
	/// A plain int stage counter that starts at 0, used in place of an enum.
	/// </summary>
	private int state = 0;
	private float timer;

	private float ratio;
	private float alpha = 0;

	private bool disable = false;

	void Start()
	{
	}

	void Update()
	{
	}

	private void EffectBlink()
	{
	}

	private void EffectDestroy()
	{
	}

	public void PlayFriendGaugePossibleEffect()
	{
	}

	public void ChangeFrameEffectPanel(bool _disable)
	{
	}
}
