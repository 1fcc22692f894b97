/*
 * Subclasses Effect_TechniqueChargeComplete_Builder without adding state, so all behavior is
 * inherited.
 */
using ProtoBuf;
using UnityEngine;
public class Effect_ZondeChargeComplete_Builder : Effect_TechniqueChargeComplete_Builder
{
	
	
	public Effect_ZondeChargeComplete_Builder()
	{
	}
}
