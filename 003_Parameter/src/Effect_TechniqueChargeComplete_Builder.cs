/*
 * Drives a charge-complete effect around a concentrate-ray builder, with decal and additive-decal
 * renderers and mesh buffers kept alongside. The virtual setters store position, radius and
 * lifespan, and SetColor writes straight to the ray builder. Update copies the ray's scale into
 * its Rule and updates the ray on every call, with no enabled check like the one in
 * Effect_TechniqueHit_Builder.
 */
using UnityEngine;

public class Effect_TechniqueChargeComplete_Builder : EffectBuilderBase
{
	protected const int MAX_RAYUNIT_COUNT = 6;
	
	// エフェクトレンダラー 
	protected EffectMeshRenderer m_effectRenderer_Decal;		// 下地用
	protected EffectMeshRenderer m_effectRenderer_DecalAdd;		// 下地加算用
	
	// メッシュバッファ
	protected EffectMeshRenderer.MeshBuffer m_meshBuffer_Decal;
	protected EffectMeshRenderer.MeshBuffer m_meshBuffer_DecalAdd;
	
	// 光線
	protected EffectConcentrateRayBuilder m_ray;
	protected EffectConcentrateRayBuilder.Rule m_rayRule;

	protected float m_radius;
	protected float m_lifeSpanSec;
	protected float m_lifeSpanRate;
	
	/**
		コンストラクタ
	 */
	public Effect_TechniqueChargeComplete_Builder()
	{
	}
	
	public virtual void SetColor( Color color )
	{
		// The colour goes to the builder itself, not to m_rayRule, so m_ray must be assigned
		// before this is called.
		m_ray.color = color;
	}
	
	/**
		位置設定
	 */
	public virtual void SetPos( Vector3 pos )
	{
		transform.localPosition = pos;
	}
	
	/**
		半径設定
	 */
	public virtual void SetRadius( float radius )
	{
		m_radius = radius;
	}
	
	/**
		発動時間設定
	 */
	public virtual void SetLifeSpanSec( float lifeSpanSec )
	{
		m_lifeSpanSec = lifeSpanSec;
	}
	
	/**
		稼動
	 */
	public virtual void Update()
	{
		// 光線の長さを調整
		m_rayRule.size = m_ray.scale;
		// The scale has already been copied, so the logged size is this call's value.
		Debug.Log("[ConRay] size=" + m_rayRule.size );
		
		// 基底の更新
		m_ray.Update();
	}
}
