/*
 * Extends EffectBuilderBase with a custom sphere shockwave builder, its rule and a lifespan rate,
 * set up from a serializable Rule of radius, lifespan, shockwave color, UV rectangle and repeat
 * count, plus a size and two Unity Vector2 speeds.
 */
using System;
using ProtoBuf;
using UnityEngine;
public class Effect_en_0309_StampBuilder : EffectBuilderBase
{
	
	protected EffectSphereShockwaveCustomBuilder m_shockwave;
	
	protected EffectSphereShockwaveCustomBuilder.Rule m_shockwaveRule;
	
	protected Effect_en_0309_StampBuilder.Rule m_rule;
	
	/// <summary>
	/// Protected, so subclasses can read and set the same rate.
	/// </summary>
	protected float m_lifeSpanRate;
	
	public Effect_en_0309_StampBuilder()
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
		
		
		public float lifeSpanSec;
		
		
		public ColorSet shockwaveColor;
		
		
		public UVRect shockwaveUVRect;
		
		
		public int shockwaveUVRepeatCount;
		
		
		public Rule()
		{
		}
		/// <summary>
		/// Declared after the constructor; member order does not change C# behavior, and these
		/// public fields serialize like the others.
		/// </summary>
		public	float size;
		public	Vector2 uvScrollRate;
		public	Vector2 uvRepeatSpeed;
	}
}
