// Stand-in for Unity's engine: not the engine, only the members the project calls.
namespace UnityEngine
{
	public sealed class AnimationEvent
	{
		public string stringParameter { get; set; }
		public float floatParameter { get; set; }
		public int intParameter { get; set; }
		public Object objectReferenceParameter { get; set; }
		public string functionName { get; set; }
		public float time { get; set; }
		public AnimationState animationState { get; set; }
	}
}
