/*
 * Reuses Effect_TechniqueHit_Builder unchanged; its virtual SetPos, SetRadius and Update are not
 * overridden.
 */
using UnityEngine;

public class Effect_FoieHit_Builder : Effect_TechniqueHit_Builder
{
	/**
		コンストラクタ
	 */
	public Effect_FoieHit_Builder()
	{
	}
}
