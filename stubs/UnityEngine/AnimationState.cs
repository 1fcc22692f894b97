// Stand-in for Unity's engine: not the engine, only the members the project calls.
namespace UnityEngine
{
	public sealed class AnimationState
	{
		/// <summary>
		/// Unity gives AnimationState no public constructor; here the stub's Animation builds each
		/// state itself.
		/// </summary>
		public AnimationState(string name, AnimationClip clip)
		{
			this.name = name;
			this.clip = clip;
			speed = 1f;
			weight = 1f;
			if (clip != null) wrapMode = clip.wrapMode;
		}

		public string name { get; set; }
		public AnimationClip clip { get; private set; }
		public bool enabled { get; set; }
		public float weight { get; set; }
		public WrapMode wrapMode { get; set; }
		public float time { get; set; }
		public float speed { get; set; }
		public int layer { get; set; }

		public bool isPlaying { get { return enabled; } }

		public float length { get { return clip != null ? clip.length : 0f; } }

		public float normalizedTime
		{
			get { return length > 0f ? time / length : 0f; }
			set { time = value * length; }
		}
	}
}
