/*
 * Extends EffectBuilderBase with a circle primitive builder, a slash hitmark builder and a float
 * rate, set up from a serializable Rule of radius, flash size, lifespan and two UV rectangles.
 */
using System;
using ProtoBuf;
using UnityEngine;
public class Effect_en_0102_BlastBuilder : EffectBuilderBase
{
	
	protected PrimCircleBuilder m_primCircle;
	
	protected EffectSlashHitmarkBuilder m_impact;
	
	protected Effect_en_0102_BlastBuilder.Rule m_rule;
	
	protected float m_lifeSpanRate;
	
	public Effect_en_0102_BlastBuilder()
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
		
		
		public float muzzleFlashSize;
		
		
		public float lifeSpanSec;
		
		
		/// <summary>
		/// Two independent UV rectangles, so the base and darker parts can point at different
		/// texture regions.
		/// </summary>
		public UVRect baseUVRect;
		
		
		public UVRect darkerUVRect;
		
		
		public Rule()
		{
		}
	}
}
