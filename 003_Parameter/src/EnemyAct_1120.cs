using UnityEngine;

/// <summary>
/// Configures an enemy variant on EnemyAct_1116_base whose AttackID adds Breath at 6, which moves
/// Spring to 7. It overrides the same two attack setup hooks with short-front and short-side
/// selectors.
/// </summary>
public class EnemyAct_1120 : EnemyAct_1116_base
{
	private enum AttackID
	{
		RangeS = 0,
		Scratch = 1,
		Stamp = 2,
		Back = 3,
		Punching = 4,
		Hold = 5,
		Breath = 6,
		Spring = 7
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
