/*
 * A weapon render component that adds only its own Start and FixedUpdate to RenderInfo.
 */
using UnityEngine;

public class RenderInfoWeapon : RenderInfo
{
	private void Start()
	{
	}

	private void FixedUpdate()
	{
	}
}
