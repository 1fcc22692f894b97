/*
 * Tutorial player PlayerWH20_iOS, derived from GlobalTutorial.Player, always reports isTutorial as
 * true and leaves Setup and finishTutorial with empty bodies.
 */
using UnityEngine;
using static GlobalTutorial;

namespace TutorialPlayer
{
    public class PlayerWH20_iOS:GlobalTutorial.Player
    {
        public PlayerWH20_iOS():base(){}
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }

        protected override void finishTutorial() {
        }
    }
}
