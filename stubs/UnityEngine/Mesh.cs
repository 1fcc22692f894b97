// Stand-in for Unity's engine: not the engine, only the members the project calls.
namespace UnityEngine
{
	public sealed class Mesh : Object
	{
		public Vector3[] vertices { get; set; }
		public Vector2[] uv { get; set; }
		public Color[] colors { get; set; }
		public int[] triangles { get; set; }

		public int vertexCount { get { return vertices != null ? vertices.Length : 0; } }

		public void Clear()
		{
			vertices = null;
			uv = null;
			colors = null;
			triangles = null;
		}
	}
}
