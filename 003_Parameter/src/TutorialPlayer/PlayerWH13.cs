using UnityEngine;
using GlobalTutorial;

namespace TutorialPlayer
{
    /// <summary>
    /// Stage tutorial player that overrides the base Setup and finishTutorial members.
    /// </summary>
    public class PlayerWH13:GlobalTutorial.Player
    {
        public PlayerWH13():base(){}
        protected override void Setup() {
        }

        protected override void finishTutorial() {
        }
    }
}
