using UnityEngine;

/// <summary>
/// Extends EnemyAct_1120 with a larger AttackID and four attack selectors, for short-front,
/// short-side, middle and long range. It also overrides Init and keeps two resident effects,
/// darkness mist and breath, each with its own activate and deactivate methods.
/// </summary>
public class EnemyAct_1122_02 : EnemyAct_1120
{
	/// <summary>
	/// RangeS (0), RangeM (6) and RangeL (11) each come before the attacks listed under them. Sonic
	/// boom and pillar of fire appear twice: as M at 9 and 10, and as L at 13 and 14.
	/// </summary>
	private enum AttackID
	{
		RangeS = 0,
		Scratch = 1,
		Stamp = 2,
		Back = 3,
		Punching = 4,
		SpecialPadStamp = 5,
		RangeM = 6,
		Hold = 7,
		Breath = 8,
		ScratchSonicBoomM = 9,
		StampPillarOfFireM = 10,
		RangeL = 11,
		Spring = 12,
		ScratchSonicBoomL = 13,
		StampPillarOfFireL = 14
	}

	private static readonly EnemyUtility.AttackSelector.AttackLot[] attackLot_ShortSide = null;

	private static readonly EnemyUtility.AttackSelector.AttackLot[] attackLot_ShortFront = null;

	private static readonly EnemyUtility.AttackSelector.AttackLot[] attackLot_Middle = null;

	private static readonly EnemyUtility.AttackSelector.AttackLot[] attackLot_Long = null;

	private EnemyUtility.AttackSelector attackSelector_ShortFront;

	private EnemyUtility.AttackSelector attackSelector_ShortSide;

	private EnemyUtility.AttackSelector attackSelector_Middle;

	private EnemyUtility.AttackSelector attackSelector_Long;

	private EntityEffect ResidentEffect_DarknessMist;

	private EntityEffect ResidentEffect_Breath;

	protected override void Init()
	{
	}

	protected override void InitAttackSetting()
	{
	}

	protected override void InitAttackSelector()
	{
	}

	private void InitLoopEffect()
	{
	}

	private void ActivateResidentEffect_DarknessMist()
	{
	}

	private void DeactivateResidentEffect_DarknessMist()
	{
	}

	private void ActivateResidentEffect_Breath()
	{
	}

	private void DeactivateResidentEffect_Breath()
	{
	}
}
