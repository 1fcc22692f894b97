using UnityEngine;

/// <summary>
/// Uses LateUpdate so it runs after every Update of the frame, including any camera moves.
/// </summary>
public class LightSettings : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
    }

    // Update is called once per frame
    void LateUpdate()
    {

    }
}
