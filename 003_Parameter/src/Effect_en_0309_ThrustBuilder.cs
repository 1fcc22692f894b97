/*
 * Extends EffectBuilderBase with a sphere shockwave builder and a bulge ripple builder, each with
 * its own rule, and a ripple coefficient, set up from a serializable Rule of radius, length,
 * shockwave color, UV and repeat count, and ripple color and UV arrays.
 */
using System;
using ProtoBuf;
using UnityEngine;
public class Effect_en_0309_ThrustBuilder : EffectBuilderBase
{
	
	/// <summary>
	/// Instance fields named in capitals but not const: each builder holds its own value, 0 until
	/// assigned, and subclasses may change it.
	/// </summary>
	protected float SHOCKWAVE_LIFESPAN_SEC;
	
	protected float RIPPLE_LIFESPAN_SEC;
	
	protected EffectSphereShockwaveBuilder m_shockwave;
	
	protected EffectSphereShockwaveBuilder.Rule m_shockwaveRule;
	
	protected EffectBulgeRippleBuilder m_ripple;
	
	protected EffectBulgeRippleBuilder.Rule m_rippleRule;
	
	/// <summary>
	/// Protected, so subclasses can read and set the same coefficient.
	/// </summary>
	protected float m_rippleCoefficient;
	
	protected Effect_en_0309_ThrustBuilder.Rule m_rule;
	
	public Effect_en_0309_ThrustBuilder()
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
		
		
		public ColorSet shockwaveColor;
		
		
		public UVRect shockwaveUVRect;
		
		
		public int shockwaveUVRepeatCount;
		
		
		public ColorSet[] rippleColor;
		
		
		public UVRect[] rippleUVRect;
		
		
		public Rule()
		{
		}
	}
}
