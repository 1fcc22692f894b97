// Stand-in for Unity's engine: not the engine, only the members the project calls.
namespace UnityEngine
{
	// Moves the transform by the motion asked, with nothing to collide with.
	public class CharacterController : Collider
	{
		public float height { get; set; }
		public float radius { get; set; }
		public Vector3 center { get; set; }

		public CollisionFlags Move(Vector3 motion)
		{
			transform.position = transform.position + motion;
			return CollisionFlags.None;
		}
	}

	public enum CollisionFlags
	{
		None = 0,
		Sides = 1,
		Above = 2,
		Below = 4
	}
}
