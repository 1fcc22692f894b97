using UnityEngine;

/// <summary>
/// Requests are stored as m_ReqMode and applied in LateUpdate, which runs after every Update in the
/// frame.
/// </summary>
public class SndPlayer : MonoBehaviour
{
	private enum eMode
	{
		ePlay,
		ePause,
		eStop,
		ePlayFromScratch
	}

	/// <summary>
	/// Fixed factor of 0.5; for example, a volume of 0.8 becomes 0.4 when it is applied.
	/// </summary>
	private const float BGM_SCALE = 0.5f;

	/// <summary>
	/// When set, the player is meant to survive scene loads.
	/// </summary>
	public bool m_bDontDestroyOnLoad;

	private GameObject m_ThisGO;

	private Transform m_ThisTransform;

	private AudioSource m_ThisAudioSource;

	private float m_FadeTime;

	private float m_FadeFrame;

	private float m_Volume;

	private eMode m_ReqMode;

	private eMode m_Mode;

	private bool m_bBGM;

	private float m_fOneShotStartTime;

	private bool m_isOneShot;

	private void Awake()
	{
	}

	private void Start()
	{
	}

	private void LateUpdate()
	{
	}

	public void ReqPlay()
	{
	}

	/// <summary>
	/// The fade time is an int, so fades can only be whole numbers of units.
	/// </summary>
	public void ReqPlay(int fade_in_time)
	{
	}

	public void ReqPlayFromScratch()
	{
	}

	public void ReqPlayFromScratch(int fade_in_time)
	{
	}

	/// <summary>
	/// One-shot playback records its start time in m_fOneShotStartTime.
	/// </summary>
	public void PlayOneShot()
	{
	}

	public void PlayOneShot(int fade_in_time)
	{
	}

	public void ReqStop()
	{
	}

	public void ReqStop(int fade_out_time)
	{
	}

	public void SetPosition(Vector3 pos)
	{
	}
}
