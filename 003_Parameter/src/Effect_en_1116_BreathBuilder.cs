/*
 * Holds the en_1116 breath effect, built from a circle builder and a billboard builder. A
 * serializable Rule tunes it, and float rates track alpha, UV scroll, billboard switch, rotation
 * and scale animation. The effect's two ends are set separately: SetRootPos moves the whole
 * transform, while SetTopPos moves only billboard slot 0 inside m_primBillboard.
 */
using System;
using UnityEngine;

public class Effect_en_1116_BreathBuilder : EffectBuilderBase
{
    // Effect/en_1116/en_1116_breath(2 prim)
    protected PrimCircleBuilder m_primCircle;
    protected PrimBillboardBuilder m_primBillboard;

    [Serializable]
    public class Rule
    {
        public float rootRadius = 2.0f;
        public float topRadius = 0.5f;
        public float fadeSpeed = 0.2f;
        public float scrollCycleSpan = 0.5f;
        public float billboardRotSpeed = 360;
        public float billboardScaleSpan = 0.25f;
        public float switchAngle = 30;
        public float switchSpeed = 2f;
        public UVRect cylinderUVRect = new UVRect(0, 0, 1.0f, 1.0f);
        public UVRect billboardUVRect = new UVRect(0.0f, 0, 0.25f, 0.25f);
    }
    protected Rule m_rule;

    // アルファアニメ
    protected float m_alphaRate;

    // UVスクロールアニメ
    protected float m_scrollRate;

    // ビルボード切替
    protected float m_switchRate;

    // ビルボード回転
    protected float m_billboardRot;

    // ビルボードスケールアニメ
    protected float m_billboardScaleRate;

    protected bool m_isFirst;

    public Effect_en_1116_BreathBuilder()
        : base()
    {
    }

    public void SetRule(Rule rule)
    {
    }

    public void SetRootPos(Vector3 pos)
    {
        transform.position = pos;
    }

    public void SetTopPos(Vector3 pos)
    {
        // m_primBillboard must be assigned before this call, or it throws a
        // NullReferenceException.
        m_primBillboard.SetPos(0, pos);
    }

    public void Update()
    {
    }
}
