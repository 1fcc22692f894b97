/*
 * Adds no members, so all state and behaviour come from Effect_TechniqueChargeAfter_Builder.
 */
using UnityEngine;

public class Effect_BartaChargeAfter_Builder : Effect_TechniqueChargeAfter_Builder
{
	/**
		コンストラクタ
	 */
	public Effect_BartaChargeAfter_Builder()
	{
	}
}
