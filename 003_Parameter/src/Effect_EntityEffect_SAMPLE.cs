/*
 * Two effect builders that drive billboard primitives from a serializable Rule. The shield keeps
 * three billboards at one position and resizes them each Update from the rule's base size. The
 * flame breath splits one UV strip into slices drawn in two faded layers, along a line whose start
 * and end points are set separately.
 */
using UnityEngine;

public class Effect_en_1510_ShieldBuilder : EffectBuilderBase
{
    private const int BILLBOARD_COUNT = 3;
    protected Prim2DBillboardBuilder m_primBillboard;

    [System.Serializable]
    public class Rule
    {
        public float baseSize;
        public float lifeSpanSec;
    }
    protected Rule m_rule;

    public void SetRule(Rule rule)
    {
        m_rule = rule;
    }

    public void SetPos(Vector3 pos)
    {
        for (int i = 0; i < BILLBOARD_COUNT; ++i)
        {
            m_primBillboard.SetPos(i, pos);
        }
    }

    protected float m_lifeSpanRate;

    public void Update()
    {
        // Width and height share one value, so each billboard stays square; m_rule must be set
        // through SetRule before the first Update.
        float size = m_rule.baseSize * m_lifeSpanRate;
        for (int i = 0; i < BILLBOARD_COUNT; ++i)
        {
            m_primBillboard.SetWidth(i, size);
            m_primBillboard.SetHeight(i, size);
        }
    }
}

public class Effect_en_1518_FlameBreathBuilder : EffectBuilderBase
{
    protected const int MAX_PARTITION = 2;
    protected EffectMeshRenderer[] m_effectRenderer;
    protected PrimBillboardBuilder m_primBillboard;
    protected PrimLineBuilder m_primLine;

    protected UVRect[] m_billboardUVRect;

    protected int m_overlapCount;
    protected int m_jointCount;

    [System.Serializable]
    public class Rule
    {
        public float rootWidth;
        public float topWidth;
        public float fadeSec;
        public float scrollSec;
        public float traceRate;
        public UVRect uvRect;
    }
    protected Rule m_rule;

    public void SetRule(Rule rule)
    {
        m_rule = rule;
        // The count is set first because its setter rebuilds the per-billboard data that the
        // SetAlpha and SetUV calls below write into.
        m_primBillboard.m_billboardCount = m_overlapCount * MAX_PARTITION;

        m_primLine.m_rootWidth = 1.0f;
        m_primLine.m_topWidth = 1.0f;
        m_primLine.m_joint = m_jointCount;

        m_billboardUVRect = new UVRect[m_overlapCount];
        for (int billboard = 0; billboard < m_overlapCount; ++billboard)
        {
             m_billboardUVRect[billboard] = new UVRect { minimum = rule.uvRect.minimum, maximum = rule.uvRect.maximum, colors = rule.uvRect.colors };
            // Each slice is an equal share of the rule's U range: with U from 0 to 1 and an
            // overlap count of 4, slice 2 covers 0.5 to 0.75.
            m_billboardUVRect[billboard].minimum.x += (rule.uvRect.maximum.x - rule.uvRect.minimum.x) / m_overlapCount * billboard;
            m_billboardUVRect[billboard].maximum.x = m_billboardUVRect[billboard].minimum.x + (rule.uvRect.maximum.x - rule.uvRect.minimum.x) / m_overlapCount;
        }

        for (int partition = 0; partition < MAX_PARTITION; ++partition)
        {
            for (int billboard = 0; billboard < m_overlapCount; ++billboard)
            {
                int index = partition * m_overlapCount + billboard;
                // Partition 0 gets alpha 1.0 and partition 1 gets 1 - 0.51 = 0.49; both partitions
                // reuse the same UV slice for a given billboard.
                m_primBillboard.SetAlpha(index, 1.0f - partition * (1.0f / MAX_PARTITION + 0.01f));

                m_primBillboard.SetUV(index, m_billboardUVRect[billboard]);
            }
        }
    }

    public void SetStartPoint(Vector3 point)
    {
        m_primLine.points[0].pos = point;
    }

    public void SetEndPoint(Vector3 point)
    {
        m_primLine.points[1].pos = point;
    }

    protected float m_alpha;
    protected float m_scroll;

    public void Update()
    {
    }
}
