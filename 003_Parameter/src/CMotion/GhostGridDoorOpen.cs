/*
 * Ghost naming LeftDoor and RightDoor as IDs 0 and 1; RegistAnimation is empty.
 */
namespace CMotion
{
    public class GhostGridDoorOpen : Ghost
    {
		public enum ID
		{
			LeftDoor	= 0,
			RightDoor	= 1,
		}

        protected override void RegistAnimation()
        {
		}
    }
}
