/*
 * Holds the en_1111 anger effect, built on a whirlwind builder and its rule. The serializable Rule
 * carries radius, height, a ColorSet array and a UV rect. SetPos places the effect by writing the
 * transform's world position.
 */
using System;
using UnityEngine;

public class Effect_en_1111_AngerBuilder : EffectBuilderBase
{
    protected const int WIND_COUNT                   = 5;
    protected const int WIND_VERTEX_COUNT            = 8;

    protected const float WIND_LIFESPAN_SEC           = 1.25f;

    // Effect/en_1111/en_1111_anger(1 prim)
    protected EffectWhirlwindBuilder m_wind;
    protected EffectWhirlwindBuilder.Rule m_windRule;

    [Serializable]
    public class Rule
    {
        public float radius = 0.3f;
        public float height = 0.9f;
        /// <summary>
        /// The array defaults to three entries, but a Rule edited in the inspector may hold a
        /// different count.
        /// </summary>
        public ColorSet[] colorSet = new ColorSet[]
            { 
                new ColorSet(0, 255, 255, 255, 10),
                new ColorSet(204, 255, 255, 255, 30),
                new ColorSet(255, 255, 255, 255, 255),
            };
        public UVRect uvRect = new UVRect(0, 0, 1, 1);
    }

    protected Rule m_rule;


    public Effect_en_1111_AngerBuilder()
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
