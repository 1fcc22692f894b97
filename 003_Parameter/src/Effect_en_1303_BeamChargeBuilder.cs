/*
 * Holds the en_1303 beam charge effect: a billboard ripple builder in m_charge and a smoke tracer
 * builder in m_flash, each with its rule, plus an m_readyRate float. The serializable Rule sets
 * size, ready time, color and one UV rect for each builder. SetPos writes the transform's world
 * position.
 */
using System;
using UnityEngine;

public class Effect_en_1303_BeamChargeBuilder : EffectBuilderBase
{
    protected const int CHARGE_RIPPLE_COUNT          = 1;
    protected const int FLASH_SMOKE_COUNT            = 2;

    // Effect/en_1303/en_1303_beam_cahrge(3 prim)
    protected EffectBillboardRippleBuilder m_charge;
    protected EffectBillboardRippleBuilder.Rule m_chargeRule;
    protected EffectSmokeTracerBuilder m_flash;
    protected EffectSmokeTracerBuilder.Rule m_flashRule;
    protected float m_readyRate;

    [Serializable]
    public class Rule
    {
        public float size = 4;
        public float readySec = 2;
        public ColorSet color = new ColorSet(255, 255, 255, 255, 255);
        public UVRect chargeEmissionUVRect = new UVRect(0.75f, 0, 0.25f, 0.25f);
        public UVRect flashEmissionUVRect = new UVRect(0, 0, 0.75f, 0.25f);
    }
    protected Rule m_rule;


    public Effect_en_1303_BeamChargeBuilder()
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
