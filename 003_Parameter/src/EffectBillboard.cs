/*
 * Turns a transform toward a camera after each frame's updates. Awake picks target, or this object
 * if none, as the side that turns, and SetCamera supplies what it faces. LateUpdate calls LookAt
 * only once both ends are set.
 */
using UnityEngine;

public class EffectBillboard : MonoBehaviour
{
    public class Billboard
    {
        public Transform From;
        public Transform To;
        public void Update()
        {
            if (From != null && To != null)
            {
                From.LookAt(To);
            }
        }
    }
    Billboard billboard;
    public Transform target;
    public void SetCamera(Transform _camera)
    {
        // Either SetCamera or Awake may run first, so each creates the shared Billboard if it is
        // missing.
        if (billboard == null) billboard = new Billboard();
        billboard.To = _camera;
    }
    void Awake()
    {
        if (billboard == null) billboard = new Billboard();
        // Chosen once here, so assigning target after Awake does not change what turns.
        billboard.From = target != null ? target : transform;
    }
    void LateUpdate()
    {
        billboard.Update();
    }
}
