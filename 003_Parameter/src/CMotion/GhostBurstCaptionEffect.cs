/*
 * Ghost with one ID, Bright at zero; its RegistAnimation override is empty.
 */
namespace CMotion
{
    public class GhostBurstCaptionEffect : Ghost
    {
		public enum ID
		{
			Bright		= 0,
		}

        protected override void RegistAnimation()
        {
		}
    }
}
