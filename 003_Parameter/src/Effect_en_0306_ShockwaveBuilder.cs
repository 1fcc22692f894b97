/*
 * Extends EffectBuilderBase with one sphere shockwave builder and its rule, set up from a
 * serializable Rule of radius, length, cycle time in seconds, a UV rectangle with an integer
 * repeat count, and a color.
 */
using System;
using ProtoBuf;
using UnityEngine;
public class Effect_en_0306_ShockwaveBuilder : EffectBuilderBase
{
	
	protected EffectSphereShockwaveBuilder m_shockwave;
	
	protected EffectSphereShockwaveBuilder.Rule m_shockwaveRule;
	
	protected Effect_en_0306_ShockwaveBuilder.Rule m_rule;
	
	public Effect_en_0306_ShockwaveBuilder()
	{
	}
	
	public void SetPos(Vector3 pos)
	{
	}
	
	public void SetRot(Vector3 rot)
	{
	}
	[Serializable]
	public class Rule
	{
		
		
		public float radius;
		
		
		public float length;
		
		
		public float cycleSpanSec;
		
		
		public UVRect uvRect;
		
		
		/// <summary>
		/// Whole-number repeat count, so fractional tiling cannot be expressed here.
		/// </summary>
		public int uvRepeatCount;
		
		
		public ColorSet color;
		
		
		public Rule()
		{
		}
	}
}
