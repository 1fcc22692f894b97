/*
 * A render component for animated model effects. It holds an Animation, material-animation
 * transforms, a playback speed, a playing flag and a loop count with a working counter, all driven
 * through the play, kill, pause, resume and reset calls.
 */
using UnityEngine;

public class RenderInfoModelEffect : RenderInfo
{
	private Transform m_matAnimParam;

	private Transform[] m_matAnimParamUnit;

	private Animation m_baseAnim;

	private float m_fEffectAnimationSpeed;

	private bool m_isPlaying;

	public bool m_isStartPlay;

	public int m_loopCount;

	private int m_loopCountWork;

	private void Start()
	{
	}

	private void FixedUpdate()
	{
	}

	public void ResetFrame()
	{
	}

	public void Play()
	{
	}

	public void PlayKill()
	{
	}

	public void ResetScrollUV()
	{
	}

	public void ResetMaterialColor()
	{
	}

	public void SetMaterialColorScale(Color colorScale)
	{
	}

	public void Pause()
	{
	}

	public void Resume()
	{
	}
}
