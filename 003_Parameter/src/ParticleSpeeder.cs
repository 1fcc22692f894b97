using UnityEngine;

/// <summary>
/// パーティクルの再生速度をゲームの速度に合わせる
/// </summary>
public class ParticleSpeeder : MonoBehaviour
{
	public float speed = 1.0f;
}
