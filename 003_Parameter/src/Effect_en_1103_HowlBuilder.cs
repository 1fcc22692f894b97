/*
 * Holds the state for the en_1103 howl effect: a mesh renderer and two billboard builders,
 * m_particle and m_ring, each paired with its own billboard data. SetCenter places the effect by
 * writing the transform's world position.
 */
using UnityEngine;

public class Effect_en_1103_HowlBuilder : EffectBuilderBase
{
    const int MAX_PARTICLE          = 10;
    const int MAX_RING_BILL         = 6;

    const float PARTICLE_LIFESPAN_SEC = 0.8f;

    // Effect/en_1103/en_1103_howl_loop(2 prim)
    protected EffectMeshRenderer m_effectRenderer;
    protected Prim2DBillboardBuilder m_particle;
    protected Prim2DBillboardBuilder.BillboardData m_particleData;
    protected Prim2DBillboardBuilder m_ring;
    protected Prim2DBillboardBuilder.BillboardData m_ringData;

    protected float     m_radius;
    protected float     m_lifeCycleSpan;
    protected int       m_index;
    protected int       m_particleParamIndex;
    protected int       m_ringParamIndex;
    protected bool      m_enableRequest;


    public Effect_en_1103_HowlBuilder()
      : base()
    {
    }

    // センター
    public void SetCenter(Vector3 center)
    {
        // This is a world-space position, so any child objects move with it.
        this.transform.position = center;
    }

    // 半径
    public void SetRadius(float radius)
    {
    }


    public void Update()
    {
    }
}
