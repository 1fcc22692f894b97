/*
 * Configures an enemy variant on EnemyAct_1116_base by overriding its InitAttackSetting and
 * InitAttackSelector hooks. It uses its own AttackID numbering and separate short-front and
 * short-side attack selectors.
 */
using UnityEngine;

public class EnemyAct_1116 : EnemyAct_1116_base
{
	private enum AttackID
	{
		RangeS = 0,
		Scratch = 1,
		Stamp = 2,
		Back = 3,
		Punching = 4,
		Hold = 5,
		Spring = 6
	}

	private static readonly EnemyUtility.AttackSelector.AttackLot[] attackLot_ShortSide = null;

	private static readonly EnemyUtility.AttackSelector.AttackLot[] attackLot_ShortFront = null;

	private EnemyUtility.AttackSelector attackSelector_ShortFront;

	private EnemyUtility.AttackSelector attackSelector_ShortSide;

	protected override void InitAttackSetting()
	{
	}

	protected override void InitAttackSelector()
	{
	}
}
