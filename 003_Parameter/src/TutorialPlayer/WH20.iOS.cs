using UnityEngine;
using GlobalTutorial;

namespace TutorialPlayer
{
    /// <summary>
    /// iOS variant; derives from Player directly, so it inherits nothing from PlayerWH20.
    /// </summary>
    public class PlayerWH20_iOS:GlobalTutorial.Player
    {
        public PlayerWH20_iOS():base(){}
        protected override void Setup() {
        }

        protected override void finishTutorial() {
        }
    }
}
