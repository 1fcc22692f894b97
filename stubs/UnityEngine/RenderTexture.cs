// Stand-in for Unity's engine: not the engine, only the members the project calls.
namespace UnityEngine
{
	public class RenderTexture : Texture
	{
		public RenderTexture(int width, int height, int depth)
		{
			this.width = width;
			this.height = height;
			this.depth = depth;
		}

		public int depth { get; set; }

		public static RenderTexture active { get; set; }

		public bool Create() { return true; }
		public void Release() { }
	}
}
