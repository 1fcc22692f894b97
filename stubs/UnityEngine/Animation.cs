// Stand-in for Unity's engine: not the engine, only the members the project calls.
using System.Collections.Generic;

namespace UnityEngine
{
	// Keeps a state per clip name and which one plays; no pose is computed. With no imported
	// clips, a name asked for gets an empty state of that name.
	public sealed class Animation : Behaviour
	{
		readonly List<AnimationState> m_States = new List<AnimationState>();

		public AnimationClip clip { get; set; }
		public WrapMode wrapMode { get; set; }

		public AnimationState this[string name]
		{
			get
			{
				foreach (AnimationState s in m_States)
					if (s.name == name) return s;
				AnimationClip c = new AnimationClip();
				c.name = name;
				AnimationState added = new AnimationState(name, c);
				m_States.Add(added);
				return added;
			}
		}

		public bool isPlaying
		{
			get
			{
				foreach (AnimationState s in m_States)
					if (s.enabled) return true;
				return false;
			}
		}

		public bool Play() { return clip != null && Play(clip.name); }

		public bool Play(string animation)
		{
			AnimationState target = this[animation];
			foreach (AnimationState s in m_States) s.enabled = false;
			target.enabled = true;
			target.time = 0f;
			return true;
		}

		public bool Play(string animation, PlayMode mode) { return Play(animation); }
		public void CrossFade(string animation) { Play(animation); }
		public void CrossFade(string animation, float fadeLength) { Play(animation); }
		public void CrossFade(string animation, float fadeLength, PlayMode mode) { Play(animation); }

		public void Stop()
		{
			foreach (AnimationState s in m_States) s.enabled = false;
		}

		public void Stop(string name) { this[name].enabled = false; }

		public void Sample() { }
	}

	public enum PlayMode
	{
		StopSameLayer = 0,
		StopAll = 4
	}
}
