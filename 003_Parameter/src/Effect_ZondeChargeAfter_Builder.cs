/*
 * Subclasses Effect_TechniqueChargeAfter_Builder without adding state, so all behavior is
 * inherited.
 */
using ProtoBuf;
using UnityEngine;
public class Effect_ZondeChargeAfter_Builder : Effect_TechniqueChargeAfter_Builder
{
	
	
	public Effect_ZondeChargeAfter_Builder()
	{
	}
}
