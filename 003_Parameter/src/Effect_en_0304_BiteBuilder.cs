/*
 * Extends EffectBuilderBase with a billboard ripple builder, a spark line builder and an
 * easy-particle builder, each paired with its own rule object, set up from a serializable Rule of
 * size, lifespan and colors and UV rectangles for each part.
 */
using System;
using ProtoBuf;
using UnityEngine;
public class Effect_en_0304_BiteBuilder : EffectBuilderBase
{
	
	protected EffectBillboardRippleBuilder m_ripple;
	
	protected EffectBillboardRippleBuilder.Rule m_rippleRule;
	
	protected EffectSparkLineBuilder m_spark;
	
	protected EffectSparkLineBuilder.Rule m_sparkRule;
	
	protected EffectEasyParticle_Base_Builder m_particle;
	
	protected EffectEasyParticle_Base_Builder.Rule m_particleRule;
	
	protected Effect_en_0304_BiteBuilder.Rule m_rule;
	
	public Effect_en_0304_BiteBuilder()
	{
	}
	
	public void SetPos(Vector3 pos)
	{
	}
	[Serializable]
	public class Rule
	{
		
		
		public float size;
		
		
		public float lifeSpanSec;
		
		
		/// <summary>
		/// The ripple takes one UV rectangle and one ColorSet, while spark and particle take arrays
		/// of both.
		/// </summary>
		public UVRect rippleUVRect;
		
		
		public ColorSet rippleColor;
		
		
		public UVRect[] sparkUVRect;
		
		
		public ColorSet[] sparkColor;
		
		
		public UVRect[] particleUVRect;
		
		
		public ColorSet[] particleColor;
		
		
		public Rule()
		{
		}
	}
}
