/*
 * A plain class holding no state, with only a public parameterless constructor.
 */
using UnityEngine;

public class EnemyDebugInformation
{
	public EnemyDebugInformation()
	{
	}

}
