/*
 * Ghost naming eight parts with IDs zero to seven in declared order; its RegistAnimation override
 * is empty.
 */
namespace CMotion
{
    public class GhostBossEncount : Ghost
    {
		public enum ID
		{
			b_0053_light	= 0,
			b_0053_line	= 1,
			b_0053_ring1	= 2,
			b_0053_ring2	= 3,
			b_0053_txt_b1	= 4,
			b_0053_txt_b2	= 5,
			b_0053_txt_e1	= 6,
			b_0053_txt_e2	= 7,
		}

        protected override void RegistAnimation()
        {
		}
    }
}
