namespace TutorialLab {

	/// <summary>
	/// Tutorial player types that add nothing to GlobalTutorial.Player.
	/// </summary>
	public class TU_00 : GlobalTutorial.Player {
	}

	public class TU_01 : GlobalTutorial.Player {
	}

	public class TU_02 : GlobalTutorial.Player {
	}

	public class TU_03 : GlobalTutorial.Player {
	}

	public class TU_04 : GlobalTutorial.Player {
	}

	public class TU_05 : GlobalTutorial.Player {
	}

	public class TU_06 : GlobalTutorial.Player {
	}
}
