using UnityEngine;

/// <summary> ビューポートの調整 </summary>
[ExecuteInEditMode]
[AddComponentMenu("GUI/AdjustViewport")]
public class AdjustViewport : MonoBehaviour
{
}
