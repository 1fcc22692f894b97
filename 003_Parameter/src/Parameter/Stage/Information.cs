/*
 * Holds two float radii, one for the area and one for collision.
 */
using System; 

namespace Parameter.Stage
{
	[Serializable]
	public class Information
	{
		public float AreaRadius;
		
		public float CollisionRadius;
	}
}
