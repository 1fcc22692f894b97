/*
 * Holds the en_1306 slash effect as two claw models, R and S. Each has its own GameObject, Mesh
 * and Material. The class also keeps a UV scroll value and its step, a target Transform and an int
 * type, which SetTransform and SetType take as input.
 */
using UnityEngine;

public class Effect_en_1306_SlashBuilder : EffectBuilderBase
{
    // 爪のスラッシュUVスクロールスピード
    private const float SLASH_UV_SCROLL_SPEED   = 2.5f;

    // スラッシュモデルのスケール
    private const float SLASH_MODEL_SCALE       = 8.0f;

    private GameObject m_clawR_Model;
    private Mesh       m_clawR_Mesh;
    private Material   m_clawR_Material;
    private GameObject m_clawS_Model;
    private Mesh       m_clawS_Mesh;
    private Material   m_clawS_Material;
    private float m_clawUvScroll;
    private float m_clawUvScrollAdd;
    private Transform  m_transform;
    private int        m_type;

    public Effect_en_1306_SlashBuilder()
        : base()
    {
    }

    // ノードを設定
    public void SetTransform(Transform transform)
    {
    }

    // エフェクトのタイプを設定
    public void SetType(int type)
    {
    }

    public virtual void Update()
    {
    }
}
