/*
 * Holds the en_1111 swing effect: a mesh renderer and a slash builder with its rule, tuned by a
 * serializable Rule with radius, lifespan, UV rect and turn direction. SetPos and SetRot place and
 * orient it through the transform.
 */
using System;
using UnityEngine;

public class Effect_en_1111_SwingBuilder : EffectBuilderBase
{
    protected const int SLASH_VERTEX_COUNT  = 16;

    // Effect/en_1111/en_1111_swing(1 prim)
    protected EffectMeshRenderer m_effectRenderer;
    protected EffectSlashBuilder m_slash;
    protected EffectSlashBuilder.Rule m_slashRule;

    [Serializable]
    public class Rule
    {
        public float radius = 3;
        public float lifeSpanSec = 0.3f;
        public UVRect uvRect = new UVRect(0.0f, 0.5f, 0.5f, 0.5f);
        public bool isLeftTurn = true;

    }

    protected Rule m_rule;


    public Effect_en_1111_SwingBuilder()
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

    // 方向
    public void SetRot(Vector3 rot)
    {
        // These are Euler angles in degrees.
        transform.eulerAngles = rot;
    }


    public void Update()
    {
    }
}
