/*
 * Extends EffectBuilderBase with one EffectMuzzleFlash_BaseBuilder, a rule object of that
 * builder's own Rule type, and a serializable Rule of width, length, lifespan and a UV rectangle.
 */
using System;
using ProtoBuf;
using UnityEngine;
public class Effect_en_0102_ImpactBuilder : EffectBuilderBase
{
	
	protected EffectMuzzleFlash_BaseBuilder m_muzzleFlash;
	
	/// <summary>
	/// This is the sub-builder's Rule type, not the nested Rule declared below.
	/// </summary>
	protected EffectMuzzleFlash_BaseBuilder.Rule m_muzzleFlashRule;
	
	protected Effect_en_0102_ImpactBuilder.Rule m_rule;
	
	public Effect_en_0102_ImpactBuilder()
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
		
		
		public float width;
		
		
		public float length;
		
		
		public float lifeSpanSec;
		
		
		public UVRect uvRect;
		
		
		public Rule()
		{
		}
	}
}
