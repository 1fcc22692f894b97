/*
 * Ghost with seven IDs, Base (0) through Out (6); its RegistAnimation override is empty.
 */
namespace CMotion
{
    public class GhostIncidentBossWarning : Ghost
    {
		public enum ID
		{
			Base		= 0,
			UpFirstIn	= 1,
			UpSecondIn	= 2,
			DownFirstIn	= 3,
			DownSecondIn	= 4,
			FadeIn		= 5,
			Out		= 6,
		}

        protected override void RegistAnimation()
        {
		}
    }
}
