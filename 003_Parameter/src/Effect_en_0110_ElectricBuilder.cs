/*
 * Extends EffectBuilderBase with one sphere primitive builder, an alpha rate and an update-timing
 * rate, set up from a serializable Rule of radius, update timing, fade speed and a UV array.
 */
using System;
using ProtoBuf;
using UnityEngine;
public class Effect_en_0110_ElectricBuilder : EffectBuilderBase
{
	
	protected PrimSphereBuilder m_primSphere;
	
	protected Effect_en_0110_ElectricBuilder.Rule m_rule;
	
	protected float m_alphaRate;
	
	protected float m_updateTimingRate;
	
	public Effect_en_0110_ElectricBuilder()
	{
	}
	
	public void SetPos(Vector3 pos)
	{
	}
	[Serializable]
	public class Rule
	{
		
		
		public float radius;
		
		
		public float updateTiming;
		
		
		public float fadeSpeed;
		
		
		/// <summary>
		/// An array, so more than one texture region can be listed.
		/// </summary>
		public UVRect[] uvRect;
		
		
		public Rule()
		{
		}
	}
}
