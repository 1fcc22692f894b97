/*
 * Tutorial player derived from GlobalTutorial.Player that always reports isTutorial as true and
 * leaves Setup and finishTutorial with empty bodies.
 */
using UnityEngine;
using static GlobalTutorial;

namespace TutorialPlayer
{
    public class PlayerWH11:GlobalTutorial.Player
    {
        public PlayerWH11():base(){}
        protected override void Setup() {
        }
        protected override bool isTutorial() {
            return true;
        }

        protected override void finishTutorial() {
        }
    }
}
