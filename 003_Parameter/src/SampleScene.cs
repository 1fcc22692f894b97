using UnityEngine;

//--------------------
public class SampleScene : Scene {
    // Awake is called when the script instance is being loaded.
    protected override void CallAwake() {
		//--------------------
	}

    // Start is called just before any of the Update methods is called the first time.
    protected override void CallStart() {
		//--------------------
	}

    // Update is called once per frame
    protected override void CallUpdate() {
		//--------------------
	}

    // LateUpdate is called every frame, if the Behaviour is enabled.
	private void LateUpdate() {
	}

	//================================================================================
    // MessageCallback
    //================================================================================
	protected override void CallMessage(string message, System.Object parameter) {
		//--------------------
	}
}
//--------------------
