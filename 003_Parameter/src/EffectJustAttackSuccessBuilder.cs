/*
 * Holds state for an effect with one renderer and one mesh buffer plus a concentrated-ray builder
 * and its rule. It keeps a size and two independent life spans, each both as a rate and in
 * seconds.
 */
using UnityEngine;

public class EffectJustAttackSuccessBuilder : EffectBuilderBase
{
	private const int MAX_PARTICLE = 5;
	
	protected EffectMeshRenderer[] m_effectRenderer = new EffectMeshRenderer[1];
	protected EffectMeshRenderer.MeshBuffer[] m_meshBuffer = new EffectMeshRenderer.MeshBuffer[1];

	protected EffectConcentrateRay2DBuilder m_ray;
	protected EffectConcentrateRay2DBuilder.Rule m_rayRule;


	protected float m_size;
	protected float m_lifeSpanRate;
	protected float m_lifeSpanSec;

	/// <summary>
	/// Second life span, separate from the pair above.
	/// </summary>
	protected float m_lifeSpanRate2;
	protected float m_lifeSpanSec2;

	public void SetPos(Vector3 pos) {}

	public void SetSize(float size) {}
	public void Update() {}
}
