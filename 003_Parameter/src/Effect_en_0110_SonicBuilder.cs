/*
 * Extends EffectBuilderBase with one mesh buffer, a local rotation and an alpha rate, set up from
 * a serializable Rule of fade speed, rotation speed, slope angle, and a radius and UV rectangle
 * for each of three rings.
 */
using System;
using ProtoBuf;
using UnityEngine;
public class Effect_en_0110_SonicBuilder : EffectBuilderBase
{
	
	/// <summary>
	/// Values are INNER = 0, CENTER = 1, OUTER = 2 and MAX = 3, so MAX equals the count of entries
	/// before it and can size arrays indexed by them.
	/// </summary>
	private enum MESH_ID
	{
		
		INNER,
		
		CENTER,
		
		OUTER,
		
		MAX
	}
	
	protected EffectMeshRenderer.MeshBuffer m_meshBuffer;
	
	protected Effect_en_0110_SonicBuilder.Rule m_rule;
	
	protected float m_localRot;
	
	protected float m_alphaRate;
	
	public Effect_en_0110_SonicBuilder()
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
		
		
		public float fadeSpeed;
		
		
		public float rotSpeed;
		
		
		public float slopeAngle;
		
		
		/// <summary>
		/// Each ring's radius and UV rectangle follow the inner, center, outer order of MESH_ID.
		/// </summary>
		public float innerRadius;
		
		
		public UVRect innerSonicUVRect;
		
		
		public float centerRadius;
		
		
		public UVRect centerSonicUVRect;
		
		
		public float outerRadius;
		
		
		public UVRect outerSonicUVRect;
		
		
		public Rule()
		{
		}
	}
}
