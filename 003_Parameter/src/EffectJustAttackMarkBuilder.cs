/*
 * Holds state for a mark with one renderer and one mesh buffer, tied to a Transform, with a size
 * and a separate life span both as a rate and in seconds.
 */
using UnityEngine;

public class EffectJustAttackMarkBuilder : EffectBuilderBase
{
	protected EffectMeshRenderer[] m_effectRenderer = new EffectMeshRenderer[1];
	protected EffectMeshRenderer.MeshBuffer[] m_meshBuffer = new EffectMeshRenderer.MeshBuffer[1];
	
	protected Transform m_transform;
	
	protected float m_size;
	protected float m_lifeSpanRate_Just;
	protected float m_lifeSpanSec_Just;


	public void SetTransform(UnityEngine.Transform transform) {}
	public void SetSize(float size) {}
	public void SetJustSec(float sec) {}
	public void Update() {}
}
