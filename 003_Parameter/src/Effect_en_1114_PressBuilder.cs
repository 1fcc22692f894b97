/*
 * Holds the en_1114 press effect, which pairs an Effect_en_0309_StampBuilder with a whirlwind
 * builder, each with its own rule. The serializable Rule gives the shockwave color, UV rect and
 * repeat count, plus arrays of wind colors and UV rects. SetPos writes the transform's world
 * position.
 */
using System;
using UnityEngine;

public class Effect_en_1114_PressBuilder : EffectBuilderBase
{
    // Effect/en_1114/en_1114_press_stamp(1 prim)
    protected Effect_en_0309_StampBuilder m_stamp;
    protected Effect_en_0309_StampBuilder.Rule m_stampRule;

    protected EffectWhirlwindBuilder m_wind;
    protected EffectWhirlwindBuilder.Rule m_windRule;

    [Serializable]
    public class Rule
    {
        public float radius = 2.5f;
        public float lifeSpanSec = 0.25f;
        public ColorSet shockwaveColor = new ColorSet(255, 255, 255, 128, 102);
        public UVRect shockwaveUVRect = new UVRect(0.75f, 0.0f, 0.25f, 0.75f);
        public int shockwaveUVRepeatCount = 4;
        /// <summary>
        /// These arrays have no initializer, so a Rule made in code leaves windColor and windUVRect
        /// null.
        /// </summary>
        public ColorSet[] windColor;
        public UVRect[] windUVRect;
    }
    protected Rule m_rule;


    public Effect_en_1114_PressBuilder()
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
