/*
 * Sounds are found or made through Source, which on the first use of a key adds one AudioSource to
 * this object, loads its clip and sets its volume, and every Play, loop and volume call goes
 * through it. BGM keys take volumeBGM as it is. Other keys take volumeSE times a per-key scale
 * from scales, so a quiet effect stays quiet when the SE level changes. Stop, pause and release
 * match keys by prefix, so "SE:" reaches every field effect at once.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 2D (位置を持たない) サウンドの再生口。音ごとに AudioSource を一つ持ち、"リソース:名前" のキーで引く。
/// クリップは Resources の "Sound/リソース/名前" から読む。"BGM:" で始まるキーは BGM 音量でループ、他は SE 音量
/// </summary>
public class AudioSpeaker2D : MonoBehaviour
{
	private const string BGM_PREFIX = "BGM:";
	private const string FIELD_SE_PREFIX = "SE:";

	/// <summary>
	/// One AudioSource per key, made on first use by Source and removed only by Release2D.
	/// </summary>
	private Dictionary<string, AudioSource> sources = new Dictionary<string, AudioSource>();
	/// <summary>
	/// Per-key volume factors for non-BGM keys; a key without an entry counts as 1.
	/// </summary>
	private Dictionary<string, float> scales = new Dictionary<string, float>();
	private float volumeBGM = 1f;
	private float volumeSE = 1f;

	/// <summary>キーの音を鳴らす</summary>
	public void Play2D(string key)
	{
		Source(key).Play();
	}

	/// <summary>キー (前方一致) の音を止める</summary>
	public void Stop2D(string key)
	{
		foreach (KeyValuePair<string, AudioSource> pair in sources)
		{
			if (pair.Key.StartsWith(key)) pair.Value.Stop();
		}
	}

	/// <summary>キー (前方一致) の音を一時停止する</summary>
	public void Pause2D(string key)
	{
		foreach (KeyValuePair<string, AudioSource> pair in sources)
		{
			if (pair.Key.StartsWith(key)) pair.Value.Pause();
		}
	}

	/// <summary>キー (前方一致) の音を止めて AudioSource ごと解放する</summary>
	public void Release2D(string key)
	{
		// The keys are copied first, because removing from a Dictionary while enumerating it would
		// throw.
		foreach (string k in new List<string>(sources.Keys))
		{
			if (!k.StartsWith(key)) continue;
			sources[k].Stop();
			Destroy(sources[k]);
			sources.Remove(k);
		}
	}

	public void RequestSE(se_seFie id)
	{
		// The key is "SE:" plus the enum member's name, so its clip is read from Sound/SE/<name>.
		Play2D(FIELD_SE_PREFIX + id);
	}

	public void StopSE(int id)
	{
		// The int is cast to se_seFie so that the key is built from the member name, matching the
		// key RequestSE made.
		Stop2D(FIELD_SE_PREFIX + (se_seFie)id);
	}

	public void SetLoopSE(se_seFie id)
	{
		Source(FIELD_SE_PREFIX + id).loop = true;
	}

	/// <summary>SE 音量の 2 割で鳴らす</summary>
	public void SetSEVolume20(se_seFie id)
	{
		SetScale(FIELD_SE_PREFIX + id, 0.2f);
	}

	/// <summary>SE 音量の 3 割で鳴らす</summary>
	public void SetSEVolume30(se_seFie id)
	{
		SetScale(FIELD_SE_PREFIX + id, 0.3f);
	}

	public void SetVolumeSE(float _volume, se_seFie id)
	{
		string key = FIELD_SE_PREFIX + id;
		// This sets only this one source and does not change volumeSE, so the next
		// SetVolumeSE(float) sets it again from the shared level.
		Source(key).volume = _volume * Scale(key);
	}

	public virtual void SetVolumeBGM(float _volume)
	{
		volumeBGM = _volume;
		foreach (KeyValuePair<string, AudioSource> pair in sources)
		{
			if (pair.Key.StartsWith(BGM_PREFIX)) pair.Value.volume = _volume;
		}
	}

	public virtual void SetVolumeSE(float _volume)
	{
		volumeSE = _volume;
		foreach (KeyValuePair<string, AudioSource> pair in sources)
		{
			// Each non-BGM source keeps its own factor: with a level of 0.5 and a scale of 0.2,
			// the volume becomes 0.1.
			if (!pair.Key.StartsWith(BGM_PREFIX)) pair.Value.volume = _volume * Scale(pair.Key);
		}
	}

	private void SetScale(string key, float scale)
	{
		scales[key] = scale;
		Source(key).volume = volumeSE * scale;
	}

	private float Scale(string key)
	{
		float scale;
		return scales.TryGetValue(key, out scale) ? scale : 1f;
	}

	private AudioSource Source(string key)
	{
		AudioSource source;
		if (!sources.TryGetValue(key, out source))
		{
			bool bgm = key.StartsWith(BGM_PREFIX);
			source = gameObject.AddComponent<AudioSource>();
			// Every ':' becomes '/', so "BGM:Lobby" loads "Sound/BGM/Lobby".
			source.clip = Resources.Load<AudioClip>("Sound/" + key.Replace(':', '/'));
			source.loop = bgm;
			source.volume = bgm ? volumeBGM : volumeSE * Scale(key);
			sources.Add(key, source);
		}
		return source;
	}
}
