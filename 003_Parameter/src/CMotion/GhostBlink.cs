/*
 * Ghost with no ID enum; its RegistAnimation override does nothing.
 */
namespace CMotion
{
    public class GhostBlink : Ghost
    {

        protected override void RegistAnimation()
        {
		}
    }
}
