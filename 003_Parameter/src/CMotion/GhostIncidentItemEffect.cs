/*
 * Ghost naming Frame plus Light01 to Light03 as IDs 0 to 3; RegistAnimation is empty.
 */
namespace CMotion
{
    public class GhostIncidentItemEffect : Ghost
    {
		public enum ID
		{
			Frame		= 0,
			Light01		= 1,
			Light02		= 2,
			Light03		= 3,
		}

        protected override void RegistAnimation()
        {
		}
    }
}
