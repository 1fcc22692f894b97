// Stand-in for Unity's engine: not the engine, only the members the project calls.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	// Keeps the clips by name and which one plays; no pose is computed.
	public sealed class Animation : Behaviour, IEnumerable
	{
		readonly List<AnimationState> m_States = new List<AnimationState>();

		public AnimationClip clip { get; set; }
		public bool playAutomatically { get; set; }
		public WrapMode wrapMode { get; set; }

		public AnimationState this[string name]
		{
			get
			{
				foreach (AnimationState s in m_States)
					if (s.name == name) return s;
				return null;
			}
		}

		public int GetClipCount() { return m_States.Count; }

		public bool isPlaying
		{
			get
			{
				foreach (AnimationState s in m_States)
					if (s.enabled) return true;
				return false;
			}
		}

		public bool IsPlaying(string name)
		{
			AnimationState s = this[name];
			return s != null && s.enabled;
		}

		public AnimationClip GetClip(string name)
		{
			AnimationState s = this[name];
			return s != null ? s.clip : null;
		}

		public void AddClip(AnimationClip clip, string newName)
		{
			RemoveClip(newName);
			m_States.Add(new AnimationState(newName, clip));
		}

		public void RemoveClip(string clipName)
		{
			m_States.RemoveAll(s => s.name == clipName);
		}

		public bool Play() { return clip != null && Play(clip.name); }

		public bool Play(string animation)
		{
			AnimationState target = this[animation];
			if (target == null) return false;
			foreach (AnimationState s in m_States) s.enabled = false;
			target.enabled = true;
			target.time = 0f;
			return true;
		}

		public void CrossFade(string animation) { Play(animation); }
		public void CrossFade(string animation, float fadeLength) { Play(animation); }
		public void CrossFade(string animation, float fadeLength, PlayMode mode) { Play(animation); }

		public void Stop()
		{
			foreach (AnimationState s in m_States) s.enabled = false;
		}

		public void Stop(string name)
		{
			AnimationState s = this[name];
			if (s != null) s.enabled = false;
		}

		public void Sample() { }

		public IEnumerator GetEnumerator() { return m_States.GetEnumerator(); }
	}

	public enum PlayMode
	{
		StopSameLayer = 0,
		StopAll = 4
	}
}
