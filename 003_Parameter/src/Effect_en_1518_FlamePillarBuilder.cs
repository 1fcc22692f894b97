/*
 * Sets up a flame pillar from a looping ready-phase particle effect, a base ripple and a flame
 * breath. SetRule fills the three child rules, and SetPos places the particles, the ripple and the
 * flame's start point at one position.
 */
using UnityEngine;

public class Effect_en_1518_FlamePillarBuilder : EffectBuilderBase
{
    protected EffectStepSmokeBuilder m_particle;
    protected EffectStepSmokeBuilder.Rule m_particleRule;

    protected EffectBaseRippleBuilder m_ripple;
    protected EffectBaseRippleBuilder.Rule m_rippleRule;

    protected Effect_en_1518_FlameBreathBuilder m_flame;
    protected Effect_en_1518_FlameBreathBuilder.Rule m_flameRule;

    [System.Serializable]
    public class Rule
    {
        public float readyEffectLifeSpanSec;
        public float flameBirthSpeedSec;
        public float width;
        public float height;

        public UVRect[] particleUV;

        public ColorSet[] rippleColor;
        public UVRect[] rippleUV;
        public UVRect pillarUV;
    }
    protected Rule m_rule;

    public void SetRule(Rule rule)
    {
        m_rule = rule;

        m_particleRule.lifeSpanSec = rule.readyEffectLifeSpanSec;
        m_particleRule.UV = rule.particleUV;
        m_particleRule.isLoop = true;

        // The ring sizes are fixed: X grows from 0.35 through 2.0 to 6.0 and Y from 0.35 through
        // 1.5 to 4.5.
        m_rippleRule.topX = 0.35f;
        m_rippleRule.topY = 0.35f;
        m_rippleRule.middleX = 2.0f;
        m_rippleRule.middleY = 1.5f;
        m_rippleRule.bottomX = 6.0f;
        m_rippleRule.bottomY = 4.5f;
        // The ripple lasts through both phases: a ready time of 1.5 s plus a birth time of 0.5 s
        // keeps it for 2.0 s.
        m_rippleRule.lifeSpanSec = rule.readyEffectLifeSpanSec + rule.flameBirthSpeedSec;
        m_rippleRule.color = rule.rippleColor;
        m_rippleRule.uv = rule.rippleUV;

        m_flameRule.rootWidth = 6.0f;
        m_flameRule.topWidth = 4.0f;
        m_flameRule.fadeSec = 0.5f;
        m_flameRule.scrollSec = 1.0f;
        // The trace rate is twice the birth time, so a birth of 0.5 gives 1.0.
        m_flameRule.traceRate = rule.flameBirthSpeedSec * 2.0f;
        m_flameRule.uvRect = rule.pillarUV;
    }

    public void SetPos(Vector3 pos)
    {
        m_particle.pos = pos;
        m_ripple.pos = pos;
        m_flame.SetStartPoint(pos);
    }
    
    protected float m_readyEffectLifeSpanRate;
    protected float m_flameLengthRate;

    public void Update()
    {
    }
}
