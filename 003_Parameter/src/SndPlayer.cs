/*
 * Wraps one AudioSource as a request-then-apply player. The Req* and PlayOneShot calls only record
 * a requested mode and a fade length; LateUpdate then compares that request with the applied mode,
 * drives the AudioSource and ramps the volume over the fade frames.
 */
using UnityEngine;

public class SndPlayer : MonoBehaviour
{
	private enum eMode
	{
		ePlay,
		ePause,
		eStop,
		ePlayFromScratch
	}

	private const float BGM_SCALE = 0.5f;

	public bool m_bDontDestroyOnLoad;

	/// <summary>
	/// Name of the sound this player holds (shown by the enemies' sound debug view).
	/// </summary>
	public string m_soundKey;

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
		m_ThisGO = gameObject;
		m_ThisTransform = transform;
		m_ThisAudioSource = GetComponent<AudioSource>();
		if (m_ThisAudioSource == null)
		{
			m_ThisAudioSource = m_ThisGO.AddComponent<AudioSource>();
		}
		if (m_bDontDestroyOnLoad)
		{
			DontDestroyOnLoad(m_ThisGO);
		}
		m_Mode = eMode.eStop;
		m_ReqMode = eMode.eStop;
	}

	private void Start()
	{
		// ループする音を BGM として扱う
		m_bBGM = m_ThisAudioSource.loop;
		// The base volume is read once here and reapplied on every LateUpdate, so later writes to
		// AudioSource.volume are overwritten.
		m_Volume = m_ThisAudioSource.volume;
	}

	private void LateUpdate()
	{
		float volume = m_bBGM ? m_Volume * BGM_SCALE : m_Volume;
		// A request equal to the applied mode is skipped, so ReqPlay on a sound that is already
		// playing does nothing, while ePlayFromScratch differs from ePlay and forces a restart.
		if (m_ReqMode != m_Mode)
		{
			switch (m_ReqMode)
			{
			case eMode.ePlay:
				if (m_Mode == eMode.ePause) m_ThisAudioSource.UnPause();
				else m_ThisAudioSource.Play();
				break;
			case eMode.ePlayFromScratch:
				m_ThisAudioSource.Stop();
				m_ThisAudioSource.Play();
				// Folds back to ePlay so the restart happens once and the mode commits as playing.
				m_ReqMode = eMode.ePlay;
				break;
			case eMode.ePause:
				m_ThisAudioSource.Pause();
				break;
			case eMode.eStop:
				// フェードアウト中は鳴らしたまま音量を落とす
				if (m_FadeFrame < m_FadeTime) break;
				m_ThisAudioSource.Stop();
				break;
			}
			// Example: ReqStop(4) keeps the sound playing at volume times 0.75, 0.5, 0.25 and 0
			// over four LateUpdates and stops it on the fifth, and until then IsPlayingData stays
			// true if the sound was playing.
			if (m_ReqMode != eMode.eStop || m_FadeFrame >= m_FadeTime) m_Mode = m_ReqMode;
		}
		if (m_FadeFrame < m_FadeTime)
		{
			m_FadeFrame++;
			float rate = m_FadeFrame / m_FadeTime;
			volume *= m_ReqMode == eMode.eStop ? 1f - rate : rate;
		}
		m_ThisAudioSource.volume = volume;
	}

	public void ReqPlay()
	{
		ReqPlay(0);
	}

	public void ReqPlay(int fade_in_time)
	{
		m_ReqMode = eMode.ePlay;
		SetFade(fade_in_time);
	}

	public void ReqPlayFromScratch()
	{
		ReqPlayFromScratch(0);
	}

	public void ReqPlayFromScratch(int fade_in_time)
	{
		m_ReqMode = eMode.ePlayFromScratch;
		SetFade(fade_in_time);
	}

	public void PlayOneShot()
	{
		PlayOneShot(0);
	}

	public void PlayOneShot(int fade_in_time)
	{
		m_isOneShot = true;
		m_fOneShotStartTime = Time.time;
		ReqPlayFromScratch(fade_in_time);
	}

	public bool IsPlayingData()
	{
		return m_Mode == eMode.ePlay;
	}

	public void ReqStop()
	{
		ReqStop(0);
	}

	public void ReqStop(int fade_out_time)
	{
		m_isOneShot = false;
		m_ReqMode = eMode.eStop;
		SetFade(fade_out_time);
	}

	/// <summary>フェードをフレーム数で始める (0 はすぐ)</summary>
	private void SetFade(int frames)
	{
		m_FadeTime = frames;
		m_FadeFrame = 0f;
	}

	public void SetPosition(Vector3 pos)
	{
		m_ThisTransform.position = pos;
	}
}
