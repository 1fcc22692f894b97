// Stand-in for Unity's engine: not the engine, only the members the project calls.
namespace UnityEngine
{
	public sealed class Mesh : Object
	{
		public Vector3[] vertices { get; set; }
		public Vector3[] normals { get; set; }
		public Vector2[] uv { get; set; }
		public Color[] colors { get; set; }
		public int[] triangles { get; set; }
		public Bounds bounds { get; set; }

		public int vertexCount { get { return vertices != null ? vertices.Length : 0; } }

		public void Clear()
		{
			vertices = null;
			normals = null;
			uv = null;
			colors = null;
			triangles = null;
		}

		public void RecalculateBounds()
		{
			if (vertices == null || vertices.Length == 0)
			{
				bounds = new Bounds();
				return;
			}
			Bounds b = new Bounds(vertices[0], Vector3.zero);
			foreach (Vector3 v in vertices) b.Encapsulate(v);
			bounds = b;
		}

		public void RecalculateNormals() { }
	}
}
