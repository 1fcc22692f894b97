/*
 * Holds the assault rifle's sound-effect slots, its launcher shot count, range and
 * collision-radius constants, and references to a rocket info and a launch transform, and
 * overrides the weapon-info lifecycle hooks.
 */
using UnityEngine;

public class AssaultRifleInfo : WeaponInfo
{
	/// <summary>
	/// eMax follows the last sound slot, so its value, 7, equals the number of sound slots.
	/// </summary>
	public enum eSE
	{
		eShot0,
		eShot1,
		eShot2,
		eReload,
		ePa_n1_st,
		ePa_n2_shot3,
		ePa_n2_shot_exp,
		eMax
	}

	private const int LUNCHER_SHOT_NUM = 2;

	public const float PA2_FLYING_DISTANCE = 30f;

	public const float PA2_COLLISION_RADIUS = 1f;

	private string[] SE_NAME;

	private RocketInfo m_RocInfo;

	private Transform m_LunchLoc;

	private int m_CurrentShotSEIndex;

	private void setupFlyingWeaponHandlers()
	{
	}

	protected override void OnInitialize()
	{
	}

	protected override void OnFinalize()
	{
	}

	protected override void OnSetUpTransform()
	{
	}

	private void Start()
	{
	}

	public void RequestMuzzleFlash()
	{
	}

	public void NoteOnShotSE()
	{
	}

	public override void NoteOnWeaponSeByMotEv(int seNum, PlayerAct.TriggerWeaponSeID[] playSe)
	{
	}
}
