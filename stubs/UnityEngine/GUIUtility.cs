// Stand-in for Unity's engine: not the engine, only the members the project calls.
namespace UnityEngine
{
	public class GUIUtility
	{
		// The clipboard: kept in memory by the stand-in.
		public static string systemCopyBuffer { get; set; } = "";
	}
}
