using UnityEngine;

/// <summary>
/// パーティクルを付いている対象の拡縮に合わせる（子のTransformは親の拡縮を受け継ぐ）
/// </summary>
public class ParticleScaler : MonoBehaviour
{
}
