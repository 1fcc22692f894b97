// Stand-in for Unity's engine: not the engine, only the members the project calls.
namespace UnityEngine
{
	public class Texture2D : Texture
	{
		public void Apply() { }
	}
}
