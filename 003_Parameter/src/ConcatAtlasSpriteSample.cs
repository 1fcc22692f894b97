using UnityEngine;

/// <summary>
/// Test component for ConcatAtlasSprite; the sprite is assigned in the inspector.
/// </summary>
public class ConcatAtlasSpriteSample : MonoBehaviour
{
	/// <summary>
	/// スプライト.
	/// </summary>
	[SerializeField]
	private ConcatAtlasSprite	sprite;

	/// <summary>
	/// 開始.
	/// </summary>
	void Start()
	{
	}
}
