/*
 * Ghost with eight IDs numbered zero to seven; its RegistAnimation override is empty, so it
 * registers nothing here.
 */
namespace CMotion
{
    public class GhostBattleItemDrop : Ghost
    {
		public enum ID
		{
			b_0011		= 0,
			b_0012		= 1,
			b_0013		= 2,
			b_0023		= 3,
			b_0026		= 4,
			b_0014		= 5,
			StarOffset	= 6,
			DropItem	= 7,
		}

        protected override void RegistAnimation()
        {
		}
    }
}
