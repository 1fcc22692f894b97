/*
 * Subclasses Effect_TechniqueChargeBefore_Builder without adding state, so all behavior is
 * inherited.
 */
using ProtoBuf;
using UnityEngine;
public class Effect_ZondeChargeBefore_Builder : Effect_TechniqueChargeBefore_Builder
{
	
	
	public Effect_ZondeChargeBefore_Builder()
	{
	}
}
