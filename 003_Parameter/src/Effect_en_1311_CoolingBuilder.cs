/*
 * Stores a rule for a cooling effect and moves the inherited effect renderer; SetRule only keeps
 * the rule and copies nothing into the shockwave rule.
 */
using UnityEngine;

public class Effect_en_1311_CoolingBuilder : EffectBuilderBase
{
    protected PrimBillboardBuilder m_billboard;

    protected EffectSphereShockwaveBuilder m_shockwave;
    protected EffectSphereShockwaveBuilder.Rule m_shockwaveRule;

    [System.Serializable]
    public class Rule
    {
        public float size;
        public float fadeSpeed;
        public float blinkSpeed;
        public UVRect coreUVRect;
        public ColorSet shockwaveColor;
        public UVRect shockwaveUVRect;
        public int shockwaveUVRepeatCount;
    }
    protected Rule m_rule;

    public void SetRule(Rule rule)
    {
        m_rule = rule;
    }

    public void SetPos(Vector3 pos)
    {
        // Position and rotation are set in the renderer's local space, relative to its parent.
        m_effectRenderer.transform.localPosition = pos;
    }

    public void SetRot(Vector3 rot)
    {
        m_effectRenderer.transform.localEulerAngles = rot;
    }
    protected float m_coreBlinkRate;
    protected float m_alphaRate;

    public void Update()
    {
    }
}
