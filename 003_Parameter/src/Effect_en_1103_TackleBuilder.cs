/*
 * Configures the en_1103 tackle effect around one sphere shockwave builder and its rule, with a
 * serializable Rule that holds the tuning values. SetPos and SetRot write the transform's world
 * position and Euler angles, so callers place and orient the effect through these two calls.
 */
using System;
using UnityEngine;

public class Effect_en_1103_TackleBuilder : EffectBuilderBase
{
    const int MAX_CIRCLE_COUNT      = 4;
    const int MAX_CIRCLE_VERTEX     = 10;

    // Effect/en_1103/en_1103_tackle(1 prim)
    protected EffectSphereShockwaveBuilder m_shockwave;
    protected EffectSphereShockwaveBuilder.Rule m_shockwaveRule;

    /// <summary>
    /// Serializable lets Unity store and edit the Rule's public fields in the inspector.
    /// </summary>
    [Serializable]
    public class Rule
    {
        public float birthAngle = 0;
        public float deadAngle = 180;

        public float radius = 0.25f;

        public float length = 5f;

        public float widthAngle = 75;

        public float lifeSpanSec = 0.5f;

        public UVRect uvRect = new UVRect(0, 0, 1, 1);
        public ColorSet color = new ColorSet(255, 255, 255, 255, 255);
    }
    protected Rule m_rule;


    public Effect_en_1103_TackleBuilder()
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

    public void SetRot(Vector3 rot)
    {
        transform.eulerAngles = rot;
    }

    public void Update()
    {
    }
}
