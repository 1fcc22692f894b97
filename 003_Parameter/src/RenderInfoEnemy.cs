/*
 * An enemy render component that adds a blob-shadow effect ID, a timer and a pending-hide flag,
 * with show and hide calls and a scale setter.
 */
using UnityEngine;

public class RenderInfoEnemy : RenderInfo
{
	private int m_BlobEffectID;

	private int m_BBTimer;

	private bool m_bReserveHide;

	public void BlobShadowHide()
	{
	}

	public void BlobShadowShow()
	{
	}

	private void OnDestroy()
	{
	}

	private void Start()
	{
	}

	private void FixedUpdate()
	{
	}

	protected override void Init()
	{
	}

	protected override void CallAwake()
	{
	}

	public void SetAvalableScale(float fNewScale)
	{
	}
}
