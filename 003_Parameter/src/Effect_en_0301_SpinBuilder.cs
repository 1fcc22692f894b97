/*
 * Extends EffectBuilderBase with a mesh renderer and buffer, an easy-particle builder and its
 * rule, a spin count, an alpha rate and a rotation angle, set up from a serializable Rule of
 * radius, height, rotation speed and two pairs of UV rectangles.
 */
using System;
using ProtoBuf;
using UnityEngine;
public class Effect_en_0301_SpinBuilder : EffectBuilderBase
{
	
	protected EffectMeshRenderer m_effectRenderer;
	
	protected EffectMeshRenderer.MeshBuffer m_meshBuffer;
	
	protected EffectEasyParticle_Base_Builder m_particle;
	
	protected EffectEasyParticle_Base_Builder.Rule m_particleRule;
	
	protected int m_spinCount;
	
	protected float m_alphaRate;
	
	protected float m_rotAngle;
	
	protected Effect_en_0301_SpinBuilder.Rule m_rule;
	
	public Effect_en_0301_SpinBuilder()
	{
	}
	
	public void SetPos(Vector3 pos)
	{
	}
	[Serializable]
	public class Rule
	{
		
		
		public float radius;
		
		
		public float height;
		
		
		public float rotSpeed;
		
		
		/// <summary>
		/// Spin and particle rectangles are numbered fields rather than arrays, so each pair is
		/// fixed at two by the type.
		/// </summary>
		public UVRect spinUvRect0;
		
		
		public UVRect spinUvRect1;
		
		
		public UVRect ptclUvRect0;
		
		
		public UVRect ptclUvRect1;
		
		
		public Rule()
		{
		}
	}
}
