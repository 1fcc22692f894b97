// Stand-in for Unity's engine: not the engine, only the members the project calls.
namespace UnityEngine
{
	public class Texture2D : Texture
	{
		Color[] m_Pixels;

		public Texture2D(int width, int height)
			: this(width, height, TextureFormat.RGBA32, true)
		{
		}

		public Texture2D(int width, int height, TextureFormat format, bool mipmap)
		{
			this.width = width;
			this.height = height;
			this.format = format;
			m_Pixels = new Color[width * height];
		}

		public TextureFormat format { get; private set; }

		public Color GetPixel(int x, int y)
		{
			if (x < 0 || y < 0 || x >= width || y >= height) return Color.clear;
			return m_Pixels[y * width + x];
		}

		public void SetPixel(int x, int y, Color color)
		{
			if (x < 0 || y < 0 || x >= width || y >= height) return;
			m_Pixels[y * width + x] = color;
		}

		public Color[] GetPixels() { return (Color[])m_Pixels.Clone(); }

		public void SetPixels(Color[] colors)
		{
			int n = System.Math.Min(colors.Length, m_Pixels.Length);
			System.Array.Copy(colors, m_Pixels, n);
		}

		public void Apply() { }
		public void Apply(bool updateMipmaps) { }
		public void Apply(bool updateMipmaps, bool makeNoLongerReadable) { }

		// The stand-in does not decode images: it keeps the size and answers that nothing was read.
		public bool LoadImage(byte[] data) { return false; }
	}
}
