// Stand-in for Unity's engine: not the engine, only the members the project calls.
namespace UnityEngine
{
	public sealed class MeshFilter : Component
	{
		public Mesh mesh { get; set; }
	}
}
