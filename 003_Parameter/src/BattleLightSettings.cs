using UnityEngine;

public class BattleLightSettings : MonoBehaviour {

    /// <summary>
    /// Camera light transform. It is null until assigned.
    /// </summary>
    private Transform m_CamLightTr = null;
    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
