/*
 * Effect subclass that carries a sub object, a count and a float range.
 */
using UnityEngine;

public class Ef08 : Effect
{
	public GameObject sub;
	public int count;
	public float[] r_range;
	protected override void OnStart()
	{
	}
}
