// Stand-in for Unity's engine: not the engine, only the members the project calls.
namespace UnityEngine
{
	public class Renderer : Component
	{
		Material[] m_Materials = new Material[0];

		public bool enabled { get; set; } = true;
		public bool isVisible { get { return enabled; } }
		public int sortingOrder { get; set; }
		public Bounds bounds { get; set; }

		public Material material
		{
			get { return m_Materials.Length > 0 ? m_Materials[0] : null; }
			set { m_Materials = new Material[] { value }; }
		}

		public Material sharedMaterial
		{
			get { return material; }
			set { material = value; }
		}

		public Material[] materials
		{
			get { return m_Materials; }
			set { m_Materials = value ?? new Material[0]; }
		}

		public Material[] sharedMaterials
		{
			get { return materials; }
			set { materials = value; }
		}
	}
}
