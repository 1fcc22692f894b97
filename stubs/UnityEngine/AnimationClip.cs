// Stand-in for Unity's engine: not the engine, only the members the project calls.
using System.Collections.Generic;

namespace UnityEngine
{
	public class AnimationClip : Object
	{
		readonly List<AnimationEvent> m_Events = new List<AnimationEvent>();

		public float length { get; set; }
		public float frameRate { get; set; }
		public WrapMode wrapMode { get; set; }

		public AnimationEvent[] events
		{
			get { return m_Events.ToArray(); }
			set
			{
				m_Events.Clear();
				if (value != null) m_Events.AddRange(value);
			}
		}

		public void AddEvent(AnimationEvent evt) { m_Events.Add(evt); }
	}
}
