/*
 * Extends EffectBuilderBase with a smoke tracer builder and its rule, a billboard primitive
 * builder, an alpha rate and an integer id, set up from a serializable Rule of size, smoke
 * lifespan, fade speed and color and UV arrays.
 */
using System;
using ProtoBuf;
using UnityEngine;
public class Effect_en_0107_BugBombBuilder : EffectBuilderBase
{
	
	protected EffectSmokeTracerBuilder m_smoke;
	
	protected EffectSmokeTracerBuilder.Rule m_smokeRule;
	
	protected PrimBillboardBuilder m_primBillboard;
	
	protected Effect_en_0107_BugBombBuilder.Rule m_rule;
	
	protected float m_alphaRate;
	
	/// <summary>
	/// Protected, so subclasses can read and set the same id.
	/// </summary>
	protected int m_riffleID;
	
	public Effect_en_0107_BugBombBuilder()
	{
	}
	
	public void SetPos(Vector3 pos)
	{
	}
	[Serializable]
	public class Rule
	{
		
		
		public float size;
		
		
		public float smokeLifeSpanSec;
		
		
		public float fadeSpeed;
		
		
		public ColorSet[] smokeColor;
		
		
		public UVRect[] smokeUVRect;
		
		
		/// <summary>
		/// An array rather than a single rectangle, so several texture regions can be listed.
		/// </summary>
		public UVRect[] bugUVRect;
		
		
		public Rule()
		{
		}
	}
}
