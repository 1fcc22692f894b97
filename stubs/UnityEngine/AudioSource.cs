// Stand-in for Unity's engine: not the engine, only the members the project calls.
namespace UnityEngine
{
	// Keeps what a caller sets; Play marks it playing, Stop and Pause clear that. No sound is made.
	public sealed class AudioSource : Behaviour
	{
		public AudioSource()
		{
			volume = 1f;
			pitch = 1f;
		}

		public AudioClip clip { get; set; }
		public float volume { get; set; }
		public float pitch { get; set; }
		public bool loop { get; set; }
		public int priority { get; set; }
		public float time { get; set; }
		public bool isPlaying { get; private set; }

		public void Play()
		{
			time = 0f;
			isPlaying = clip != null;
		}

		public void Play(ulong delay) { Play(); }

		public void PlayOneShot(AudioClip clip) { }
		public void PlayOneShot(AudioClip clip, float volumeScale) { }

		public void Stop() { isPlaying = false; }
		public void Pause() { isPlaying = false; }
		public void UnPause() { isPlaying = clip != null; }
	}
}
