/*
 * Ghost with one Fadeout ID at zero; RegistAnimation does nothing.
 */
namespace CMotion
{
    public class GhostFieldParameterPlus : Ghost
    {
		public enum ID
		{
			Fadeout			= 0,
		}

        protected override void RegistAnimation()
        {
		}
    }
}
