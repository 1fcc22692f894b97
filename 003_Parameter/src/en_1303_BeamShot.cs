/*
 * Defines two en_1303 effect builders. Effect_en_1303_BeamBuilder uses one sphere shockwave
 * builder and its rule, and SetPos and SetRot place and orient its transform.
 * Effect_en_1303_BombBurstBuilder holds one billboard builder next to a private BILLBOARD_ID enum
 * listing dim light, emission and lightning. It also keeps rates for lifespan, emission and
 * lightning plus a lightning color ID, and SetPos places it.
 */
using System;
using UnityEngine;

public class Effect_en_1303_BeamBuilder : EffectBuilderBase
{
    const int SHOCKWAVE_UNIT_COUNT          = 3;
    const int SHOCKWAVE_VERTEX_COUNT        = 7;

    // Effect/en_1303/en_1303_beam(1 prim)
    protected EffectSphereShockwaveBuilder m_shockwave;
    protected EffectSphereShockwaveBuilder.Rule m_shockwaveRule;
    protected float m_readyRate;

    [Serializable]
    public class Rule
    {
        public float width = 4;
        public float length = 80;
        public float cycleSpanSec = 0.5f;
        public ColorSet color = new ColorSet(195, 255, 255, 255, 128, 128);
        public UVRect uvRect = new UVRect(0, 0.75f, 1, 0.25f);
    }
    protected Rule m_rule;


    public Effect_en_1303_BeamBuilder()
      : base()
    {
    }

    public void SetRule(Rule rule)
    {
    }

    public void SetPos(Vector3 pos)
    {
        transform.position = pos;
    }

    public void SetRot(Vector3 rot)
    {
        // These are Euler angles in degrees, which Unity applies in Z, X, Y order.
        transform.eulerAngles = rot;
    }

    public void Update()
    {
    }
}

public class Effect_en_1303_BombBurstBuilder : EffectBuilderBase
{
    /// <summary>
    /// MAX equals the number of real IDs (three), so it can size arrays or bound loops over them.
    /// </summary>
    private enum BILLBOARD_ID
    {
        DIMLIGHT  = 0,
        EMISSION  = 1,
        LIGHTNING = 2,
        MAX       = 3,
    }

    protected PrimBillboardBuilder m_billboard;

    [Serializable]
    public class Rule
    {
        public float size = 6;
        public float lifeSpanSec = 0.5f;
        public float blinkCycleSpanSec = 0.1f;
        public float emissionExtendSec = 0.5f;
        public UVRect dimLightUvRect = new UVRect(0, 0, 0.125f, 0.125f);
        public UVRect emissionUvRect = new UVRect(0.125f, 0, 0.875f, 1);
        /// <summary>
        /// This array has no initializer, so a Rule made in code leaves lightningUvRect null.
        /// </summary>
        public UVRect[] lightningUvRect;
    }
    protected Rule m_rule;

    protected float m_lifeSpanRate;
    protected float m_emissionRate;
    protected float m_lightningRate;
    protected int   m_lightningColorID;

    public Effect_en_1303_BombBurstBuilder()
        : base()
    {
    }

    public void SetRule(Rule rule)
    {
    }

    public void SetPos(Vector3 pos)
    {
        transform.position = pos;
    }

    public void Update()
    {
    }
}
