using UnityEngine;

/// <summary>
/// Test component with only a Start hook for random byte array checks.
/// </summary>
public class RandomByteArraySample : MonoBehaviour
{
	/// <summary>
	/// 開始.
	/// </summary>
	void Start()
	{
	}
}
