// Stand-in for Unity's engine: not the engine, only the members the project calls.
using System.Text;

namespace UnityEngine
{
	/// <summary>A text or binary file loaded from Resources.</summary>
	public class TextAsset : Object
	{
		private readonly byte[] data;
		public TextAsset() : this(new byte[0]) { }
		public TextAsset(string text) : this(Encoding.UTF8.GetBytes(text ?? "")) { }
		internal TextAsset(byte[] data) { this.data = data; }
		public string text
		{
			get
			{
				int skip = data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF ? 3 : 0;
				return Encoding.UTF8.GetString(data, skip, data.Length - skip);
			}
		}
		public byte[] bytes { get { return data; } }
	}
}
