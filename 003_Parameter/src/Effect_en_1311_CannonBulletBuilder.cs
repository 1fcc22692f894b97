/*
 * Holds a rule for a cannon bullet effect and places the inherited effect renderer by writing its
 * local position and Euler angles.
 */
using UnityEngine;

public class Effect_en_1311_CannonBulletBuilder : EffectBuilderBase
{
    protected EffectMeshRenderer.MeshBuffer m_meshBuffer;
    protected int m_overlapCount;
    protected int m_divideCount;

    [System.Serializable]
    public class Rule
    {
        public float width;
        public float length;
        public float fadeSpeed;
        public float scrollSpeed;
        public ColorSet color;
        public UVRect uvRect;
    }
    protected Rule m_rule;

    public void SetRule(Rule rule)
    {
        m_rule = rule;
    }

    public void SetPos(Vector3 pos)
    {
        // Local, so the position is relative to the renderer's parent transform.
        m_effectRenderer.transform.localPosition = pos;
    }

    public void SetRot(Vector3 rot)
    {
        m_effectRenderer.transform.localEulerAngles = rot;
    }

    protected float m_alphaRate;
    protected float m_scrollRate;

    public void Update()
    {
    }
}
