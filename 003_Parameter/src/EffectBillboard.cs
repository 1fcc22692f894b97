using UnityEngine;

public class EffectBillboard : MonoBehaviour
{
    /// <summary>
    /// From and To are the transforms used to orient one toward the other.
    /// </summary>
    public class Billboard
    {
        public Transform From;
        public Transform To;
        public void Update()
        {
        }
    }
    Billboard billboard;
    public Transform target;
    /// <summary>
    /// Gives the camera transform that the billboard faces.
    /// </summary>
    public void SetCamera(Transform _camera)
    {
    }
    void Awake()
    {
    }
    void LateUpdate()
    {
    }
}
