/*
 * A Ghost subclass whose RegistAnimation override registers no animation.
 */
using UnityEngine;

namespace CMotion
{
    public class GhostNone : Ghost
    {
        public GhostNone()
        {
        }

        protected override void RegistAnimation()
        {
            // no Animation
        }
    }
}
