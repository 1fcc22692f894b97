/*
 * Builds a burst by configuring two child builders, a stamp shockwave and a grenade-style burst,
 * from one Rule, and keeps them at a shared position and rotation.
 */
using UnityEngine;

public class Effect_en_1311_BurstBuilder : EffectBuilderBase
{
    protected Effect_en_0309_StampBuilder m_stamp;
    protected Effect_en_0309_StampBuilder.Rule m_stampRule;

    protected EffectGrenadeBurstBuilder m_burst;
    protected EffectGrenadeBurstBuilder.Rule m_burstRule;

    [System.Serializable]
    public class Rule
    {
        public float size;

        public ColorSet shockwaveColor;
        public UVRect shockwaveUVRect;
        public int shockwaveUVRepeatCount;

        public ColorSet[] burstColor;
        public UVRect[] burstUV;

        public ColorSet[] smokeColor;
        public UVRect[] smokeUV;
    }
    protected Rule m_rule;

    public void SetRule(Rule rule)
    {
        m_rule = rule;

        m_stampRule.size = rule.size;
        m_stampRule.shockwaveColor = rule.shockwaveColor;
        m_stampRule.shockwaveUVRect = rule.shockwaveUVRect;
        m_stampRule.uvScrollRate = Vector2.zero;
        // The repeat speed is the UV width times 1 - 1/repeatCount: a width of 1 with 4 repeats
        // gives 0.75. A repeat count of 0 makes the division infinite.
        m_stampRule.uvRepeatSpeed = new Vector2((rule.shockwaveUVRect.maximum.x - rule.shockwaveUVRect.minimum.x) * (1.0f - 1.0f / rule.shockwaveUVRepeatCount), 0.0f);

        m_burstRule.size = rule.size;
        m_burstRule.lifeSpanSec = 5.0f;
        m_burstRule.burstColor = rule.burstColor;
        m_burstRule.burstUV = rule.burstUV;
        m_burstRule.smokeColor = rule.smokeColor;
        m_burstRule.smokeUV = rule.smokeUV;
        m_burstRule.smokeGrowthRate = 0.1f;
    }

    public void SetPos(Vector3 pos)
    {
        m_stamp.pos = pos;
        m_burst.pos = pos;
    }

    public void SetRot(Vector3 rot)
    {
        m_stamp.rot = rot;
        // The burst is rotated through its direction line's transform, while the stamp takes the
        // angles directly.
        m_burst.m_directionLine.transform.eulerAngles = rot;
    }

    public void Update()
    {
    }
}
