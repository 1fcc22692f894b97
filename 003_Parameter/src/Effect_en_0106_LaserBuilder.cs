/*
 * Extends EffectBuilderBase with a line primitive builder, a billboard ripple builder and a
 * land-crawl tracer shockwave builder, each of the last two with its own rule object, plus an
 * alpha rate. A serializable Rule supplies width, ripple size, a laser UV rectangle and color and
 * UV arrays. Its setters take a start and an end position instead of a position and rotation.
 */
using System;
using ProtoBuf;
using UnityEngine;
public class Effect_en_0106_LaserBuilder : EffectBuilderBase
{
	
	protected PrimLineBuilder m_primLine;
	
	protected EffectBillboardRippleBuilder m_ripple;
	
	protected EffectBillboardRippleBuilder.Rule m_rippleRule;
	
	protected EffectLandCrawlTracerShockwaveBuilder m_shockwave;
	
	protected EffectLandCrawlTracerShockwaveBuilder.Rule m_shockwaveRule;
	
	protected float m_alphaRate;
	
	protected Effect_en_0106_LaserBuilder.Rule m_rule;
	
	public Effect_en_0106_LaserBuilder()
	{
	}
	
	public void SetStartPos(Vector3 pos)
	{
	}
	
	public void SetEndPos(Vector3 pos)
	{
	}
	[Serializable]
	public class Rule
	{
		
		
		public float width;
		
		
		public float rippleSize;
		
		
		public UVRect laserUVRect;
		
		
		/// <summary>
		/// Colors and UV rectangles sit in separate arrays; the declarations do not tie their
		/// lengths to each other.
		/// </summary>
		public ColorSet[] rippleColor;
		
		
		public UVRect[] rippleUVRect;
		
		
		public ColorSet[] shockwaveColor;
		
		
		public UVRect[] shockwaveUVRect;
		
		
		public Rule()
		{
		}
	}
}
