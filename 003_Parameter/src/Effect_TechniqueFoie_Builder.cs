/*
 * Defines PrimFireBallBuilder, a standalone class with no base type that keeps renderer and
 * mesh-buffer arrays, a sphere builder, and size, rotation, texture-level and activity state. It
 * also defines Effect_TechniqueFoie_Builder, which holds one PrimFireBallBuilder beside a
 * whirlwind builder and its Rule. Effect_TechniqueGiFoie_Builder holds an array of
 * PrimFireBallBuilder.
 */
using UnityEngine;

public class PrimFireBallBuilder
{
	private const int FIRE_BILLBOARD_COUNT	= 2;

	/// <summary>
	/// Sphere division counts: 4 vertically and 4 horizontally.
	/// </summary>
	private const int FIRE_BALL_DIVIDE_V	= 4;
	private const int FIRE_BALL_DIVIDE_H	= 4;

	// エフェクトレンダラー
	protected EffectMeshRenderer[]			m_effectRenderer;
	
	// メッシュバッファ
	protected EffectMeshRenderer.MeshBuffer[]m_meshBuffer;

	// 火炎オーブ
	protected PrimSphereBuilder				m_sphere;

	// 火炎オーブのサイズ
	protected float							m_size;

	// 火炎オーブ回転角
	protected float							m_sphereRot;

	// テクスチャのレベル
	protected int							m_textureLevel;
	/// <summary>
	/// Texture-level stepping state: current level, direction and wait count.
	/// </summary>
	protected int							m_textureLevelDir;
	protected int							m_textureLevelWait;

	protected UVRect[]						m_textureUVRect;

	protected bool							m_isActive;

	/**
		コンストラクタ
	 */
	public PrimFireBallBuilder()
	{
	}	
	
	/// <summary>
	/// Write-only property: callers may assign enabled but cannot read it back.
	/// </summary>
	public bool enabled
	{
		set{
		}
	}

	/**
		位置設定
	 */
	public void SetPos( Vector3 pos )
	{
	}
	
	/**
		サイズ設定
	 */
	public void SetSize( float radius )
	{
		// The parameter is named radius but is kept in m_size.
		m_size = radius;
	}
	
	/**
		カラー
	 */
	public void SetColor( Color color )
	{
		// Colour is written directly to the sphere builder, so m_sphere must be assigned first.
		m_sphere.color = color;
	}

	/**
		稼動
	 */
	public void Update()
	{
	}
}

public class Effect_TechniqueFoie_Builder : EffectBuilderBase
{
	/// <summary>
	/// Fire storm settings: 3 storms of 16 vertices.
	/// </summary>
	protected const int FIRE_STORM_COUNT		= 3;
	protected const int FIRE_STORM_VERTEX		= 16;

	// エフェクトレンダラー
	protected EffectMeshRenderer[] m_effectRenderer;

	// 火炎オーブ
	protected PrimFireBallBuilder m_fireBall;

	// 火炎嵐
	protected EffectWhirlwindBuilder m_wind;
	protected EffectWhirlwindBuilder.Rule m_windRule;

	// 火炎球角度
	protected float					m_baseRot;
	protected float					m_alphaRate;

	protected Rule					m_rule;

	[System.Serializable]
	public class Rule
	{
		/// <summary>
		/// Fields without initializers, so a new Rule starts them all at 0.
		/// </summary>
		public float		size;
		public float		length;
		public float		rotSpeed;
		public float		fadeoutSec;
	}

	/**
		コンストラクタ
	 */
	public Effect_TechniqueFoie_Builder()
	{
	}

	public void SetRule( Rule rule )
	{
	}

	/**
		位置設定
	 */
	public void SetPos( Vector3 pos )
	{
	}

	/**
		稼動
	 */
	public void Update()
	{
	}
}
