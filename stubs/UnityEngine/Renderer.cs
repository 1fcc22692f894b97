// Stand-in for Unity's engine: not the engine, only the members the project calls.
namespace UnityEngine
{
	public class Renderer : Component
	{
		Material[] m_Materials = new Material[0];

		public bool enabled { get; set; } = true;
		public int sortingOrder { get; set; }

		public Material material
		{
			get { return m_Materials.Length > 0 ? m_Materials[0] : null; }
			set { m_Materials = new Material[] { value }; }
		}

		public Material[] materials
		{
			get { return m_Materials; }
			set { m_Materials = value ?? new Material[0]; }
		}
	}
}
