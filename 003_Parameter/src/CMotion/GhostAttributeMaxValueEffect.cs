/*
 * Animation ghost naming two tracks in ID; its RegistAnimation override is empty.
 */
namespace CMotion
{
    public class GhostAttributeMaxValueEffect : Ghost
    {
		public enum ID
		{
			light		= 0,
			max_text	= 1,
		}

        protected override void RegistAnimation()
        {
		}
    }
}
