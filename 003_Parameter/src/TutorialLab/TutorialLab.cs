/*
 * Holds seven lab-screen tutorial players, TU_00 to TU_06, whose bodies are identical.
 */
namespace TutorialLab {

	/// <summary>
	/// Tutorial player types of the lab screen; they add no steps of their own.
	/// </summary>
	public class TU_00 : GlobalTutorial.Player {
		protected override void Setup() {
		}
		/// <summary>
		/// Always returns true, whatever the player's progress.
		/// </summary>
		protected override bool isTutorial() {
			return true;
		}
		/// <summary>
		/// Ends without storing or changing anything.
		/// </summary>
		protected override void finishTutorial() {
		}
	}

	public class TU_01 : GlobalTutorial.Player {
		protected override void Setup() {
		}
		protected override bool isTutorial() {
			return true;
		}
		protected override void finishTutorial() {
		}
	}

	public class TU_02 : GlobalTutorial.Player {
		protected override void Setup() {
		}
		protected override bool isTutorial() {
			return true;
		}
		protected override void finishTutorial() {
		}
	}

	public class TU_03 : GlobalTutorial.Player {
		protected override void Setup() {
		}
		protected override bool isTutorial() {
			return true;
		}
		protected override void finishTutorial() {
		}
	}

	public class TU_04 : GlobalTutorial.Player {
		protected override void Setup() {
		}
		protected override bool isTutorial() {
			return true;
		}
		protected override void finishTutorial() {
		}
	}

	public class TU_05 : GlobalTutorial.Player {
		protected override void Setup() {
		}
		protected override bool isTutorial() {
			return true;
		}
		protected override void finishTutorial() {
		}
	}

	public class TU_06 : GlobalTutorial.Player {
		protected override void Setup() {
		}
		/// <summary>
		/// Like the others, TU_06 always reports its tutorial as active.
		/// </summary>
		protected override bool isTutorial() {
			return true;
		}
		protected override void finishTutorial() {
		}
	}
}
