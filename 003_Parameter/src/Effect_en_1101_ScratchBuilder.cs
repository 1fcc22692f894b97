using System;
using ProtoBuf;
using UnityEngine;
/// <summary>
/// Same field layout as Effect_en_0101_SlashBuilder: a mesh renderer, one EffectSlashBuilder with
/// an array of its rules, and a serializable Rule of radius, spacing, lifespan and UV.
/// </summary>
public class Effect_en_1101_ScratchBuilder : EffectBuilderBase
{
	/// <summary>
	/// 3 here against 2 in Effect_en_0101_SlashBuilder; the vertex limit stays 10.
	/// </summary>
	private const int MAX_SLASH_COUNT = 3;
	
	private const int MAX_SLASH_VERTEX = 10;
	
	protected EffectMeshRenderer m_effectRenderer;
	
	protected EffectSlashBuilder m_slash;
	
	protected EffectSlashBuilder.Rule[] m_slashRule;
	
	protected Effect_en_1101_ScratchBuilder.Rule m_rule;
	
	public Effect_en_1101_ScratchBuilder()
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
		
		
		public float space;
		
		
		public float lifeSpanSec;
		
		
		public UVRect uvRect;
		
		
		public Rule()
		{
		}
	}
}
