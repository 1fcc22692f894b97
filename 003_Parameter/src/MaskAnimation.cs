/*
 * Holds a plain light sprite and an atlas light sprite, an isEnd flag, and public Play and Stop
 * methods.
 */
using UnityEngine;

public class MaskAnimation : MonoBehaviour
{
	public IrregularSprite lightSprite;

	public IrregularAtlasSprite atlasLightSprite;

	private bool isEnd;

	public MaskAnimation()
	{
	}

	private void Start()
	{
	}

	private void Update()
	{
	}

	public void Play()
	{
	}

	public void Stop()
	{
	}
}
