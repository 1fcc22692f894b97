/*
 * Extends EffectBuilderBase with a base ripple builder and two smoke tracer builders, named core
 * and lightning, each with its own rule object, set up from a serializable Rule of size and color
 * and UV arrays for all three.
 */
using System;
using ProtoBuf;
using UnityEngine;
public class Effect_en_0110_LightningOmenBuilder : EffectBuilderBase
{
	/// <summary>
	/// Protected constants that subclasses can read but not change: ripple lifespan spans 0.5 to 1
	/// second, core 0.5 and lightning 0.05.
	/// </summary>
	protected const float RIPPLE_LIFESPAN_SEC_MIN = 0.5f;
	
	protected const float RIPPLE_LIFESPAN_SEC_MAX = 1f;
	
	protected const float CORE_LIFESPAN_SEC = 0.5f;
	
	protected const float LIGHTNING_LIFESPAN_SEC = 0.05f;
	
	protected EffectBaseRippleBuilder m_ripple;
	
	protected EffectBaseRippleBuilder.Rule m_rippleRule;
	
	/// <summary>
	/// Core and lightning share the EffectSmokeTracerBuilder type but have separate instances and
	/// rules, so each can be set up on its own.
	/// </summary>
	protected EffectSmokeTracerBuilder m_core;
	
	protected EffectSmokeTracerBuilder.Rule m_coreRule;
	
	protected EffectSmokeTracerBuilder m_lightning;
	
	protected EffectSmokeTracerBuilder.Rule m_lightningRule;
	
	protected Effect_en_0110_LightningOmenBuilder.Rule m_rule;
	
	public Effect_en_0110_LightningOmenBuilder()
	{
	}
	
	public void SetPos(Vector3 pos)
	{
	}
	[Serializable]
	public class Rule
	{
		
		
		public float size;
		
		
		public ColorSet[] rippleColor;
		
		
		public UVRect[] rippleUVRect;
		
		
		public ColorSet[] coreColor;
		
		
		public UVRect[] coreUVRect;
		
		
		public ColorSet[] lightningColor;
		
		
		public UVRect[] lightningUVRect;
		
		
		public Rule()
		{
		}
	}
}
