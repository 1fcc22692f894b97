// Stand-in for Unity's engine: not the engine, only the members the project calls.
namespace UnityEngine
{
	public class Texture : Object
	{
		public virtual int width { get; set; }
		public virtual int height { get; set; }
	}
}
