// Stand-in for Unity's engine: not the engine, only the members the project calls.
namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled { get; set; } = true;
	}
}
