/*
 * Configures a roar effect from a 2D spark-line emitter and three 2D billboards. SetRule fills the
 * spark rule and sizes the billboards from the rule, and SetPos centers all of them on one point
 * with zero rotation.
 */
using UnityEngine;

public class Effect_en_1518_RoarBuilder : EffectBuilderBase
{
    protected EffectSparkLine2DBuilder m_spark;
    protected EffectSparkLine2DBuilder.Rule m_sparkRule;

    protected Prim2DBillboardBuilder m_primBillboard;

    [System.Serializable]
    public class Rule
    {
        public float size;
        public float fadeSpeed;
        public float rotSpeed;
        public float scaleSpeed;
        public UVRect[] sparkUVRect;
        public ColorSet[] sparkColor;
        public float ring0Scale;
        public float ring1Scale;
        public UVRect ring0UVRect;
        public UVRect ring1UVRect;
    }
    protected Rule m_rule;

    public void SetRule(Rule rule)
    {
        m_rule = rule;

        m_sparkRule.widthRate.min = 0.05f;
        m_sparkRule.widthRate.max = 0.1f;
        m_sparkRule.lengthRate.min = 0.5f;
        m_sparkRule.lengthRate.max = 1.5f;
        m_sparkRule.fadeSpeed = rule.fadeSpeed;
        m_sparkRule.rotSpeed = 5.0f;
        m_sparkRule.emitSpan.min = 0.1f;
        m_sparkRule.emitSpan.max = 0.5f;
        // Only the first spark color is used, so sparkColor needs at least one entry or this
        // throws.
        m_sparkRule.color = new ColorSet[] { rule.sparkColor[0] };
        m_sparkRule.uv = rule.sparkUVRect;

        m_primBillboard.m_billboardCount = 3;
        m_primBillboard.SetWidth(0, rule.size * rule.ring0Scale);
        m_primBillboard.SetWidth(1, rule.size * rule.ring1Scale);
        // The third width is twice whatever is left of the size after both ring scales: size 10
        // with ring scales 0.3 and 0.2 gives widths 3, 2 and 10. Scales summing past 1 make it
        // negative.
        m_primBillboard.SetWidth(2, rule.size * (1.0f - rule.ring0Scale - rule.ring1Scale) * 2.0f);
        m_primBillboard.SetUV(0, rule.ring0UVRect);
        m_primBillboard.SetUV(1, rule.ring1UVRect);
    }

    public void SetPos(Vector3 pos)
    {
        m_spark.pos = pos;
        m_primBillboard.SetPos(0, pos);
        m_primBillboard.SetPos(1, pos);
        m_primBillboard.SetPos(2, pos);
        m_primBillboard.SetRot(0, 0.0f);
        m_primBillboard.SetRot(1, 0.0f);
        m_primBillboard.SetRot(2, 0.0f);
    }

    protected float m_alphaRate;
    protected float m_rot;
    protected float m_scale;
    protected int m_ringCount;

    public void Update()
    {
    }
}
