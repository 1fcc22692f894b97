/*
 * Sets up a fireball as two smoke-tracer children, one for smoke and one for fire. They share the
 * rule's size and position but have their own lifespans, colors and UVs.
 */
using UnityEngine;

public class Effect_en_1518_FireballBuilder : EffectBuilderBase
{
    protected EffectSmokeTracerBuilder m_smoke;
    protected EffectSmokeTracerBuilder.Rule m_smokeRule;
    protected EffectSmokeTracerBuilder m_fire;
    protected EffectSmokeTracerBuilder.Rule m_fireRule;

    [System.Serializable]
    public class Rule
    {
        public float size;
        public float smokeLifeSpanSec;
        public float fireLifeSpanSec;

        public ColorSet[] smokeColor;
        public UVRect[] smokeUVRect;
        public ColorSet[] fireColor;
        public UVRect[] fireUVRect;
    }
    protected Rule m_rule;

    public void SetRule(Rule rule)
    {
        m_rule = rule;

        m_smokeRule.size = rule.size;
        m_smokeRule.lifeSpanSec = rule.smokeLifeSpanSec;
        m_smokeRule.color = rule.smokeColor;
        m_smokeRule.UV = rule.smokeUVRect;
        // Smoke moves at 0.3 to 0.5 of the speed and always uses a rotation rate of 90, since min
        // and max match.
        m_smokeRule.speedRate.min = 0.3f;
        m_smokeRule.speedRate.max = 0.5f;
        m_smokeRule.rotationRate.min = 90.0f;
        m_smokeRule.rotationRate.max = 90.0f;

        m_fireRule.size = rule.size;
        m_fireRule.lifeSpanSec = rule.fireLifeSpanSec;
        m_fireRule.color = rule.fireColor;
        m_fireRule.UV = rule.fireUVRect;
        // Fire has a wider speed range, 0.2 to 0.6, and varies its rotation rate between 30 and
        // 90.
        m_fireRule.speedRate.min = 0.2f;
        m_fireRule.speedRate.max = 0.6f;
        m_fireRule.rotationRate.min = 30.0f;
        m_fireRule.rotationRate.max = 90.0f;
    }

    public void SetPos(Vector3 pos)
    {
        m_smoke.pos = pos;
        m_fire.pos = pos;
    }

    public void Update()
    {
    }
}
