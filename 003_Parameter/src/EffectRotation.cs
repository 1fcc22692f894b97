/*
 * Turns its object 1.12 degrees about local Z each frame.
 */
using UnityEngine;

public class EffectRotation : MonoBehaviour 
{
	void Update()
	{
		this.gameObject.transform.Rotate(0, 0, (100.0f * 0.0112f));
	}
}
