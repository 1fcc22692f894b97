// Stand-in for Unity's engine: not the engine, only the members the project calls.
namespace UnityEngine
{
	public sealed class Font : Object
	{
		public Material material { get; set; }

		// The project measures a line in units of the font size. The stand-in has no glyphs, so each
		// character counts as one unit.
		public float MeasureWidth(string str)
		{
			return string.IsNullOrEmpty(str) ? 0f : str.Length;
		}
	}
}
