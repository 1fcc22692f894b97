/*
 * Reuses Effect_TechniqueChargeBefore_Builder unchanged, overriding none of its virtual SetRule,
 * SetCenterPos or Update.
 */
using UnityEngine;

public class Effect_BartaChargeBefore_Builder : Effect_TechniqueChargeBefore_Builder
{
	/**
		コンストラクタ
	 */
	public Effect_BartaChargeBefore_Builder()
	{
	}
}
