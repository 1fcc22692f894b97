/*
 * Configures a charge effect from three parts: a ripple, a looping particle emitter and a single
 * core billboard. SetRule fills the child rules, SetPos moves all three to one point, and Update
 * sizes the core billboard from the particle size.
 */
using UnityEngine;

public class Effect_en_1518_ChargeBuilder : EffectBuilderBase
{
    protected EffectBillboardRippleBuilder m_ripple;
    protected EffectBillboardRippleBuilder.Rule m_rippleRule;

    protected EffectEasyParticle_2DBase_Builder m_particle;
    protected EffectEasyParticle_Base_Builder.Rule m_particleRule;

    protected PrimBillboardBuilder m_billboard;

    [System.Serializable]
    public class Rule
    {
        public float maxSize;
        public float particleSize;
        public float maxLifeSpanSec;

        public ColorSet[] particleColor;
        public UVRect[] particleUV;

        public ColorSet[] rippleColor;
        public UVRect[] rippleUV;

        public UVRect coreUV;
    }
    protected Rule m_rule;

    public void SetRule(Rule rule)
    {
        m_rule = rule;

        m_rippleRule.startSpeedSec = 0.0f;
        m_rippleRule.startYAxisRotEnd = 0.0f;
        m_rippleRule.lifeSpanSec = rule.maxLifeSpanSec;
        m_rippleRule.emitSpan = rule.maxLifeSpanSec;
        m_rippleRule.rippleSizeRate.min = 2.5f;
        m_rippleRule.rippleSizeRate.max = 4.0f;
        m_rippleRule.color = rule.rippleColor;
        m_rippleRule.uv = rule.rippleUV;

        m_particleRule.size = rule.particleSize;
        m_particleRule.lifeSpanSec = rule.maxLifeSpanSec;
        m_particleRule.colors = rule.particleColor;
        m_particleRule.uvRects = rule.particleUV;
        m_particleRule.isLoop = true;
        
        // Start and end are both zero for the ripple and the particles; placement comes from the
        // pos each child gets in SetPos.
        m_rippleRule.startPos = Vector3.zero;
        m_particleRule.startPos = Vector3.zero;
        m_rippleRule.endPos = Vector3.zero;
        m_particleRule.endPos = Vector3.zero;
    }

    public void SetPos(Vector3 pos)
    {
        m_ripple.pos = pos;
        m_particle.pos = pos;
        m_billboard.SetPos(0, pos);
    }

    protected float m_sizeRate;
    protected float m_alphaRate;

    public void Update()
    {
        // The core is ten times the particle size and square, so 0.5 gives 5 by 5; billboard 0
        // must already exist, which needs m_billboard's count set to at least one beforehand.
        float billboardSize = m_rule.particleSize * 10.0f;
        m_billboard.SetWidth(0, billboardSize);
        m_billboard.SetHeight(0, billboardSize);
    }
}
