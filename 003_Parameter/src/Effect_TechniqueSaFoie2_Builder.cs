/*
 * Holds a fire effect made of two path-particle builders, one for connected fire balls and one for
 * scattered ones, alongside one Rule field for them. An effect-level Rule arrives through SetRule,
 * and SetPos and SetRot write this object's local position and Euler angles.
 */
using UnityEngine;

public class Effect_TechniqueSaFoie2_Builder : EffectBuilderBase
{
	protected const int FIRE_BILLBOARD_COUNT= 5;
	protected const int FIRE_PATH_COUNT 	= 4;
	
	// 火炎球（繋がり）
	protected EffectEasyParticle_Path_Builder m_fireBall0;
	
	// 火炎球（ばらけ）
	protected EffectEasyParticle_Path_Builder m_fireBall1;

	protected EffectEasyParticle_Path_Builder.Rule m_fireBallRule;

	protected Rule m_rule;

	[System.Serializable]
	public class Rule
	{
		/// <summary>
		/// Defaults: lifeSpanSec 0.8, radius 3, size 1, and angles from 0 to 340, a difference of
		/// 340.
		/// </summary>
		public float		lifeSpanSec		= 0.8f;
		public float		radius			= 3.0f;
		public float		size			= 1.0f;
		public float		startAngle		= 0.0f;
		public float		endAngle		= 340.0f;
		
		public ColorSet[]	color			= null;
		public UVRect[]		uvRect			= null;
	}

	/**
		コンストラクタ
	 */
	public Effect_TechniqueSaFoie2_Builder()
	{
	}

	public void SetRule( Rule rule )
	{
		// Stores the caller's Rule by reference.
		m_rule = rule;
	}
	
	public void SetPos( Vector3 pos )
	{
		transform.localPosition = pos;
	}
	
	/**
		回転設定
	 */
	public void SetRot( Vector3 rot )
	{
		transform.localEulerAngles = rot;
	}
	
	/**
		稼動
	 */
	public void Update()
	{
	}
}
