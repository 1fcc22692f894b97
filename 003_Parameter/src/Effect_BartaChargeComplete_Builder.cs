/*
 * Reuses Effect_TechniqueChargeComplete_Builder unchanged, overriding none of its virtual setters
 * or its Update.
 */
using UnityEngine;

public class Effect_BartaChargeComplete_Builder : Effect_TechniqueChargeComplete_Builder
{
	/**
		コンストラクタ
	 */
	public Effect_BartaChargeComplete_Builder()
	{
	}
}
