/*
 * Extends EffectBuilderBase with an impact shockwave builder and its rule, a billboard primitive
 * builder, a mesh buffer and alpha and blink rates, set up from a serializable Rule of size,
 * length and four UV rectangles.
 */
using System;
using ProtoBuf;
using UnityEngine;
public class Effect_en_0102_MissileBuilder : EffectBuilderBase
{
	
	protected EffectImpactShockwaveBuilder m_impact;
	
	protected EffectImpactShockwaveBuilder.Rule m_impactRule;
	
	protected PrimBillboardBuilder m_primBillboard;
	
	/// <summary>
	/// Uses the nested MeshBuffer type of EffectMeshRenderer, held directly rather than through a
	/// renderer field.
	/// </summary>
	protected EffectMeshRenderer.MeshBuffer m_meshBuffer;
	
	protected Effect_en_0102_MissileBuilder.Rule m_rule;
	
	protected float m_alphaRate;
	
	protected float m_blinkRate;
	
	public Effect_en_0102_MissileBuilder()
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
		
		
		public float size;
		
		
		public float length;
		
		
		/// <summary>
		/// Four independent UV rectangles; nothing in the type stops them from overlapping or
		/// coinciding.
		/// </summary>
		public UVRect sphereUVRect;
		
		
		public UVRect dimLightUVRect;
		
		
		public UVRect tailUVRect;
		
		
		public UVRect muzzleFlashUVRect;
		
		
		public Rule()
		{
		}
	}
}
