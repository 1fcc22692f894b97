/*
 * Two effect builders for the same attack. The stun effect copies one size and lifespan into two
 * child particle rules that differ only in colors and UVs, and moves both children together. The
 * barrage effect makes one billboard per UV entry, then each Update randomizes their width and
 * either flickers their alpha on a timer or sets it from the rule.
 */
using UnityEngine;

public class Effect_en_1311_AttackStunBuilder : EffectBuilderBase
{
    protected EffectEasyParticle_2DBase_Builder m_brightBill;
    protected EffectEasyParticle_Base_Builder.Rule m_brightBillRule;

    protected EffectEasyParticle_2DBase_Builder m_lightningBill;
    protected EffectEasyParticle_Base_Builder.Rule m_lightningBillRule;

    [System.Serializable]
    public class Rule
    {
        public float size;
        public float lifeSpanSec;

        public ColorSet[] brightColor;
        public UVRect[] brightUVRect;
        public ColorSet[] lightningColor;
        public UVRect[] lightningUVRect;
    }
    protected Rule m_rule;

    public void SetRule(Rule rule)
    {
        m_rule = rule;

        m_brightBillRule.size = rule.size;
        m_brightBillRule.lifeSpanSec = rule.lifeSpanSec;
        m_brightBillRule.colors = rule.brightColor;
        m_brightBillRule.uvRects = rule.brightUVRect;

        m_lightningBillRule.size = rule.size;
        m_lightningBillRule.lifeSpanSec = rule.lifeSpanSec;
        m_lightningBillRule.colors = rule.lightningColor;
        m_lightningBillRule.uvRects = rule.lightningUVRect;
    }

    public void SetPos(Vector3 pos)
    {
        m_brightBill.pos = pos;
        m_lightningBill.pos = pos;
    }

    public void Update()
    {
    }
}

public class Effect_en_1311_BarrageBuilder : EffectBuilderBase
{
    protected PrimBillboardBuilder m_primBillboard;

    [System.Serializable]
    public class Rule
    {
        public RangeF size;
        public float fadeSpeed;
        public bool isBlink;
        public RangeF blinkSpanSec;
        public UVRect[] uvRect;
    }
    protected Rule m_rule;

    public void SetRule(Rule rule)
    {
        m_rule = rule;

        // One billboard per UV entry; setting the count rebuilds the billboard data, so it must
        // come before the SetUV and SetAlpha calls.
        m_primBillboard.m_billboardCount = rule.uvRect.Length;

        for (int i = 0; i < rule.uvRect.Length; ++i)
        {
            m_primBillboard.SetUV(i, rule.uvRect[i]);
        }

        if (!rule.isBlink)
        {
            for (int i = 0; i < rule.uvRect.Length; ++i)
            {
                m_primBillboard.SetAlpha(i, 1.0f);
            }
        }
    }

    public void SetPos(Vector3 pos)
    {
        // The count is read from m_rule, so SetRule must have been called first.
        for (int i = 0; i < m_rule.uvRect.Length; ++i)
        {
            m_primBillboard.SetPos(i, pos);
        }
    }

    protected float m_baseAlpha;
    protected float m_alphaRate;
    protected float m_blinkSpanSec;
    protected float m_blinkRate;

    public void Update()
    {
        // With min equal to max the width is left unchanged, and the height is never randomized.
        if (m_rule.size.min < m_rule.size.max)
        {
            float size = Random.Range(m_rule.size.min, m_rule.size.max);
            for (int i = 0; i < m_rule.uvRect.Length; ++i)
            {
                m_primBillboard.SetWidth(i, size);
            }
        }

        if (m_rule.isBlink)
        {
            m_blinkSpanSec += Time.deltaTime;

            if (m_rule.blinkSpanSec.min < m_blinkSpanSec)
            {
                m_baseAlpha = 1.0f;
            }

            // Each frame the alpha drops below the base by a random amount up to fadeSpeed times
            // m_blinkRate, which produces the flicker.
            float blinkSpeed = Random.Range(0.0f, m_rule.fadeSpeed * m_blinkRate);
            for (int i = 0; i < m_rule.uvRect.Length; ++i)
            {
                m_primBillboard.SetAlpha(i, m_baseAlpha - blinkSpeed);
            }

            if (m_rule.blinkSpanSec.max < m_blinkSpanSec)
            {
                // Subtracting instead of zeroing keeps the overshoot: with a span of 0.2 to 0.5
                // and a timer at 0.52, removing 0.3 leaves 0.22, already above the minimum, so the
                // base alpha returns to 1 on the next frame.
                m_blinkSpanSec -= Random.Range(m_rule.blinkSpanSec.min, m_rule.blinkSpanSec.max);
                m_baseAlpha = GetRange(m_rule.fadeSpeed - 0.5f, m_rule.fadeSpeed + 0.5f, 0.0f, 1.0f);
            }
        }
        else
        {
            float alpha = m_rule.fadeSpeed;
            for (int i = 0; i < m_rule.uvRect.Length; ++i)
            {
                m_primBillboard.SetAlpha(i, alpha);
            }

            // In this branch fadeSpeed is used directly as the alpha, and a value of zero or less
            // turns off every renderer of the billboards.
            if (alpha <= 0.0f)
            {
                m_primBillboard.enabled = false;
            }
        }
    }
}
