using UnityEngine;

/// <summary>
/// The glow behind a rewarded item's icon (ScratchGiftMessage): each second its sprite turns by
/// RotateSpeed degrees and loses FadeSpeed of its alpha.
/// </summary>
public class ItemIconEffect : MonoBehaviour
{
	public AtlasSprite Atlas;
	public Vector3 RotateSpeed;
	public float FadeSpeed;

	private void Awake()
	{
		Atlas = GetComponent<AtlasSprite>() ?? gameObject.AddComponent<AtlasSprite>();
	}

	private void Update()
	{
		transform.Rotate(RotateSpeed * Time.deltaTime);
		if (FadeSpeed > 0.0f)
		{
			Atlas.SetAlpha(Mathf.Max(0.0f, Atlas.color.a - FadeSpeed * Time.deltaTime));
		}
	}
}
