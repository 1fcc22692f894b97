/*
 * Sets up a looping spirit bomb from two smoke-tracer children, a core and a fire layer, both
 * scaled from one base size and placed at the same position.
 */
using UnityEngine;

public class Effect_en_1518_SpiritBombBuilder : EffectBuilderBase
{
    protected EffectSmokeTracerBuilder m_core;
    protected EffectSmokeTracerBuilder.Rule m_coreRule;

    protected EffectSmokeTracerBuilder m_fire;
    protected EffectSmokeTracerBuilder.Rule m_fireRule;

    [System.Serializable]
    public class Rule
    {
        public float baseSize;
        public float coreSizeScale;
        public float fireSizeScale;
        public float coreLifeCycle;
        public float fireLifeCycle;

        public ColorSet[] coreColor;
        public UVRect[] coreUV;
        public ColorSet[] fireColor;
        public UVRect[] fireUV;
    }
    protected Rule m_rule;

    public void SetRule(Rule rule)
    {
        m_rule = rule;

        // Core size and emit span are the same product: a base of 2 with a core scale of 0.5 gives
        // 1 for both.
        m_coreRule.size = rule.baseSize * rule.coreSizeScale;
        m_coreRule.lifeSpanSec = rule.coreLifeCycle;
        m_coreRule.color = rule.coreColor;
        m_coreRule.UV = rule.coreUV;
        // Both speed bounds are 0, unlike the fire's 0.5 to 1.0 range.
        m_coreRule.speedRate.min = 0.0f;
        m_coreRule.speedRate.max = 0.0f;
        m_coreRule.emitSpan = m_rule.baseSize * m_rule.coreSizeScale;
        m_coreRule.isLoop = true;

        // The fire's size and emit span also share one product, base size times fire scale.
        m_fireRule.size = rule.baseSize * rule.fireSizeScale;
        m_fireRule.lifeSpanSec = rule.fireLifeCycle;
        m_fireRule.speedRate.min = 0.5f;
        m_fireRule.speedRate.max = 1.0f;
        m_fireRule.emitSpan = m_rule.baseSize * m_rule.fireSizeScale;
        m_fireRule.color = rule.fireColor;
        m_fireRule.UV = rule.fireUV;
        m_fireRule.isLoop = true;
    }

    public void SetPos(Vector3 pos)
    {
        m_core.pos = pos;
        m_fire.pos = pos;
    }

    public void Update()
    {
    }
}
