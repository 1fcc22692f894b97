// Stand-in for Unity's engine: not the engine, only the members the project calls.
namespace UnityEngine
{
	// The project only receives and passes it on.
	public sealed class AnimationEvent
	{
	}
}
