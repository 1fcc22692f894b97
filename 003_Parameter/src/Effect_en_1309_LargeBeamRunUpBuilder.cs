/*
 * Holds the en_1309 run-up effect: run-up model and material arrays tied to a spine node, plus a
 * mesh renderer and a billboard builder with a billboard count and per-billboard move values.
 * SetNode takes the node Transform.
 */
using UnityEngine;

public class Effect_en_1309_LargeBeamRunUpBuilder : EffectBuilderBase
{
    // ビームUVスクロールスピード
    private const float RUNUP_UV_SCROLL_SPEED  = 0.01f;

    private const int RUNUP_MODEL_MAX        = 2;    // 助走の最大数
    private const int RUNUP_PARTICLE_MAX     = 10;   // 最大パーティクル数

    private GameObject[] m_runUpModel;
    private Transform   m_spineNode;
    private Material[]  m_runUpMaterial;
    private int m_frameCnt;

    private EffectMeshRenderer    m_effectRenderer;
    private PrimBillboardBuilder    m_billboard;

    private int   m_billboardCount;
    private float[]   m_billboardMove;

    public Effect_en_1309_LargeBeamRunUpBuilder()
               : base()
    {
    }


    public void SetNode(Transform transform)
    {
    }

    public virtual void Update()
    {
    }
}
