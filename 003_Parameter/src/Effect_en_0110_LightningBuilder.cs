/*
 * Extends EffectBuilderBase with a straight-lightning builder and its rule, a billboard primitive
 * builder and an alpha rate, set up from a serializable Rule of width, height, fade speed, color
 * and UV arrays, and a UV swap flag.
 */
using System;
using ProtoBuf;
using UnityEngine;
public class Effect_en_0110_LightningBuilder : EffectBuilderBase
{
	
	protected EffectStraightLightningBuilder m_lightning;
	
	protected EffectStraightLightningBuilder.Rule m_lightningRule;
	
	protected PrimBillboardBuilder m_lightningBill;
	
	protected Effect_en_0110_LightningBuilder.Rule m_rule;
	
	protected float m_alphaRate;
	
	public Effect_en_0110_LightningBuilder()
	{
	}
	
	public void SetPos(Vector3 pos)
	{
	}
	[Serializable]
	public class Rule
	{
		
		
		public float width;
		
		
		public float height;
		
		
		public float fadeSpeed;
		
		
		public ColorSet[] lightningColor;
		
		
		public UVRect[] lightningUVRect;
		
		
		/// <summary>
		/// False for a newly constructed Rule until it is set.
		/// </summary>
		public bool lightningUVSwap;
		
		
		public UVRect[] lightningBillUVRect;
		
		
		public Rule()
		{
		}
	}
}
