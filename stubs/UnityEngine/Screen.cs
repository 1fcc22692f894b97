// Stand-in for Unity's engine: not the engine, only the members the project calls.
namespace UnityEngine
{
	// The stand-in screen: a fixed portrait phone size unless a caller sets it.
	public static class Screen
	{
		public static int width = 640;
		public static int height = 1136;
	}
}
