// Stand-in for Unity's engine: not the engine, only the members the project calls.
namespace UnityEngine
{
	// Immediate-mode GUI: the stand-in draws nothing.
	public static class GUI
	{
		public static void Label(Rect position, string text) { }
	}
}
