/*
 * Sets up the en_1107 spit effect. A mesh renderer and its mesh buffer sit next to a smoke tracer
 * builder with its tracer rule. The outer Rule holds width, UV rect, ground height, gravity and a
 * sub request timing. SetPos places the effect by writing the transform's world position.
 */
using System;
using UnityEngine;

public class Effect_en_1107_SpitBuilder : EffectBuilderBase
{
    protected const int     MAX_TRACER_UNIT_COUNT       = 8;

    protected const float   TRACER_LIFESPAN_SEC         = 0.3f;

    // Effect/en_1107/en_1107_spit_tracer(1 prim)
    protected EffectMeshRenderer m_effectRenderer;
    protected EffectMeshRenderer.MeshBuffer m_meshBuffer;
    protected EffectSmokeTracerBuilder m_tracer;
    protected EffectSmokeTracerBuilder.Rule m_tracerRule;

    /// <summary>
    /// Serializable lets Unity save and edit these defaults in the inspector.
    /// </summary>
    [Serializable]
    public class Rule
    {
        public float width = 1.5f;
        public UVRect uvRect = new UVRect(0, 0, 1, 1);
        public float groundHeight = -9.7f;
        public float gravity = -15f;
        public float subRequestTimingSec = 0.05f;
    }
    protected Rule m_rule;

    protected float m_rate;

    protected float m_subLength;
    protected float m_subRate;
    protected bool  m_isSubAlive;


    public Effect_en_1107_SpitBuilder()
        : base()
    {

    }

    public void SetRule(Rule rule)
    {
    }

    public void SetPos(Vector3 pos)
    {
        transform.position = pos;
    }

    public void Update()
    {
    }
}
