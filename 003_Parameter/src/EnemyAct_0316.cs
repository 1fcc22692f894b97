/*
 * Nests a private struct whose constructor takes an effect node id, a position and an angle.
 */
using EnemyUtility;
using UnityEngine;

public partial class EnemyAct_0316 : EnemyAct
{
	private struct EffectOffset
	{
		public EffectOffset(EffectNodeID _effectNodeID, Vector3 _position, Vector3 _angle)
		{
		}
	}
}
