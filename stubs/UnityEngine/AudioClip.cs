// Stand-in for Unity's engine: not the engine, only the members the project calls.
namespace UnityEngine
{
	public class AudioClip : Object
	{
		public float length { get; set; }
		public int samples { get; set; }
		public int channels { get; set; }
		public int frequency { get; set; }
	}
}
