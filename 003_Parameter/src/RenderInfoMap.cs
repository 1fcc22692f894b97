/*
 * A map render component with its own Start and FixedUpdate and a setter taking separate X and Z
 * scales.
 */
using UnityEngine;

public class RenderInfoMap : RenderInfo
{
	private void Start()
	{
	}

	private void FixedUpdate()
	{
	}

	public void SetScaleXZ(float x, float z)
	{
	}
}
