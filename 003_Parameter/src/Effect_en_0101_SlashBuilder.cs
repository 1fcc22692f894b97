/*
 * Extends EffectBuilderBase with a mesh renderer, one EffectSlashBuilder plus an array of its
 * rules, and a nested serializable Rule of radius, spacing, lifespan and UV values.
 */
using System;
using ProtoBuf;
using UnityEngine;
public class Effect_en_0101_SlashBuilder : EffectBuilderBase
{
	private const int MAX_SLASH_COUNT = 2;
	
	private const int MAX_SLASH_VERTEX = 10;
	
	protected EffectMeshRenderer m_effectRenderer;
	
	protected EffectSlashBuilder m_slash;
	
	/// <summary>
	/// An array of the sub-builder's Rule type, separate from the single nested Rule held in
	/// m_rule.
	/// </summary>
	protected EffectSlashBuilder.Rule[] m_slashRule;
	
	protected Effect_en_0101_SlashBuilder.Rule m_rule;
	
	public Effect_en_0101_SlashBuilder()
	{
	}
	
	public void SetPos(Vector3 pos)
	{
	}
	
	public void SetRot(Vector3 rot)
	{
	}
	/// <summary>
	/// Serializable, so the public fields can be stored and loaded as plain data.
	/// </summary>
	[Serializable]
	public class Rule
	{
		
		
		public float radius;
		
		
		public float space;
		
		
		public float lifeSpanSec;
		
		
		public UVRect uvRect;
		
		
		public Rule()
		{
		}
	}
}
