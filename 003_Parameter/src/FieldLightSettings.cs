/*
 * A MonoBehaviour holding a private transform reference, with a public SetCameraTransform entry
 * point.
 */
using UnityEngine;

public class FieldLightSettings : MonoBehaviour {

    private Transform m_CamLightTr = null;
    // Use this for initialization
    void Start () {
	
	}

    public void SetCameraTransform(Transform trans)
    {
    }
}
