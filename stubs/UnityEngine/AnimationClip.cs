// Stand-in for Unity's engine: not the engine, only the members the project calls.
namespace UnityEngine
{
	public class AnimationClip : Object
	{
		public float length { get; set; }
		public WrapMode wrapMode { get; set; }
	}
}
