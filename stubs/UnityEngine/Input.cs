// Stand-in for Unity's engine: not the engine, only the members the project calls.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Touch input. The host (the start program or a test) hands the frame's touches in with SetTouches.
	/// </summary>
	public static class Input
	{
		private static readonly List<Touch> s_touches = new List<Touch>();

		public static int touchCount { get { return s_touches.Count; } }

		public static Touch GetTouch(int index) { return s_touches[index]; }

		/// <summary>The host's part: the touches of the coming frames.</summary>
		public static void SetTouches(params Touch[] touches)
		{
			s_touches.Clear();
			s_touches.AddRange(touches);
		}
	}
}
