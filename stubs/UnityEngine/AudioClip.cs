// Stand-in for Unity's engine: not the engine, only the members the project calls.
namespace UnityEngine
{
	public class AudioClip : Object
	{
		public float length { get; set; }
	}
}
