// Stand-in for Unity's engine: not the engine, only the members the project calls.
namespace UnityEngine
{
	public sealed class Light : Behaviour
	{
		public Color color { get; set; }
		public float intensity { get; set; }
		public float range { get; set; }
		public LightType type { get; set; }
	}

	public enum LightType
	{
		Spot,
		Directional,
		Point
	}
}
