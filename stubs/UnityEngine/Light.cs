// Stand-in for Unity's engine: not the engine, only the members the project calls.
namespace UnityEngine
{
	public sealed class Light : Behaviour
	{
		public Color color { get; set; }
		public float range { get; set; }
	}
}
