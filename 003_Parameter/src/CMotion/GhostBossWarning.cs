/*
 * Ghost with a single Blink ID of zero; RegistAnimation is empty.
 */
namespace CMotion
{
    public class GhostBossWarning : Ghost
    {
		public enum ID
		{
			Blink		= 0,
		}

        protected override void RegistAnimation()
        {
		}
    }
}
