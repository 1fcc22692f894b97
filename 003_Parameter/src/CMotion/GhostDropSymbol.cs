/*
 * Ghost naming ItemFadeIn and ItemGetIn as IDs 0 and 1; RegistAnimation is empty.
 */
namespace CMotion
{
    public class GhostDropSymbol : Ghost
    {
		public enum ID
		{
			ItemFadeIn	= 0,
			ItemGetIn	= 1,
		}

        protected override void RegistAnimation()
        {
		}
    }
}
