// Stand-in for Unity's engine: not the engine, only the members the project calls.
namespace UnityEngine
{
	/// <summary>Game time, advanced by a fixed step each frame.</summary>
	public static class Time
	{
		/// <summary>The fixed length of a frame in seconds.</summary>
		public const float FrameStep = 1f / 30f;

		private static float scale = 1f;
		private static double clock;
		private static double unscaledClock;

		public static float time { get { return (float)clock; } }
		public static float deltaTime { get { return FrameStep * scale; } }
		public static float unscaledTime { get { return (float)unscaledClock; } }
		public static float realtimeSinceStartup { get { return (float)unscaledClock; } }
		public static int frameCount { get; private set; }
		public static float timeScale { get { return scale; } set { scale = value; } }

		internal static void Advance()
		{
			frameCount++;
			clock += FrameStep * scale;
			unscaledClock += FrameStep;
		}

		internal static void ResetClock()
		{
			clock = unscaledClock = 0;
			frameCount = 0;
			scale = 1f;
		}
	}
}
