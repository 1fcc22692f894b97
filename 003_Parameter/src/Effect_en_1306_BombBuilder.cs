/*
 * Holds the en_1306 bomb effect: a mesh renderer and two billboard builders, m_billboardFire and
 * m_billboardSmoke. Per-billboard arrays hold scale, color animation, an animation flag and a
 * start frame, next to a frame counter. The private Animation method takes a billboard number, and
 * Update is virtual so subclasses can override it.
 */
using UnityEngine;

public class Effect_en_1306_BombBuilder : EffectBuilderBase
{
    // 爆弾ビルボード最大数
    private const int BOMB_BUILLBOARD_MAX = 10;

    // 爆弾ビルボードUVサイズ(横)
    private const float BOMB_U_SIZE = 0.125f;
    // 爆弾ビルボードUVサイズ(縦)
    private const float BOMB_V_SIZE = 0.125f;

    // 爆弾ビルボードサイズ(横)
    private const float BOMB_W_SIZE = 1.0f;
    // 爆弾ビルボードサイズ(縦)
    private const float BOMB_H_SIZE = 1.0f;

    // 煙エフェクト縦オフセット
    private const float SMOKE_V_OFFSET = 0.5f;

    private EffectMeshRenderer    m_effectRenderer;
    private PrimBillboardBuilder    m_billboardFire;
    private PrimBillboardBuilder    m_billboardSmoke;

    // ビルボード数
    private int m_billboardCount;

    private float[] m_scale;
    private float[] m_colorAnim;
    private bool[]  m_anim;
    private int[]   m_startFrame;
    private int     m_frameCnt;

    public Effect_en_1306_BombBuilder()
               : base()
    {
    }

    public void SetPos(Vector3 pos)
    {
    }

    public virtual void Update()
    {
    }

    // 爆発ビルボードのアニメーションをする
    private void Animation(int billboardNum)
    {
    }
}
