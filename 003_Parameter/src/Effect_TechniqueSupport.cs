/*
 * Declares an EffectBase component made of two layers, each with its own EffectMeshRenderer,
 * material and UVRect. A core layer is built through a Prim2DBillboardBuilder, and a ripple layer
 * through an EffectBillboardRippleBuilder with its Rule. Inspector settings for base size, fade
 * speed, scale-cycle speed and core rotation speed sit beside runtime fields for core rotation,
 * alpha rate and blink rate. OnDestroy forwards to the public Dest.
 */
using UnityEngine;

/// <summary>
/// スキル支援用エフェクト
/// </summary>
public class Effect_TechniqueSupport : EffectBase
{
    ////////////////////////////////////////////////
    // エフェクト再生用パラメータ
    ////////////////////////////////////////////////
    protected EffectMeshRenderer m_effectRendererCore;       // メッシュレンダラハンドルコア
    /// <summary>
    /// A second, separate renderer, so the ripple layer draws with its own mesh and material rather
    /// than sharing the core's.
    /// </summary>
    protected EffectMeshRenderer m_effectRendererRipple;     // メッシュレンダラハンドルリップル

    /// <summary>
    /// Two different builder types: a plain 2D billboard for the core and a ripple billboard for
    /// the ring, which also takes a Rule.
    /// </summary>
    protected Prim2DBillboardBuilder m_coreBillBoard;        // ビルボードに使用するビルダー
    protected EffectBillboardRippleBuilder m_ripple;         // ビルボード波紋

    protected EffectBillboardRippleBuilder.Rule m_rippleRule;// ビルダールール

    public Material m_materialCore;                 // コアのマテリアル
    public Material m_materialRipple;               // リップルのマテリアル
    public float m_baseSize;                        // ベースサイズ
    public float m_fadeSpeed;                       // フェード速度
    public float m_scaleCycleSpeed;                 // スケール回転速度
    public float m_coreRotSpeed;                    // コアの回転速度
    /// <summary>
    /// Each layer has its own UV rectangle, so the core and the ripple can use different regions of
    /// their textures.
    /// </summary>
    public UVRect m_coreUVRect;                     // コア側UV矩形情報
    public UVRect m_rippleUVRect;                   // リップル側UV矩形情報

    /// <summary>
    /// Protected runtime state, kept apart from the public speed settings above, which set how fast
    /// these values change.
    /// </summary>
    protected float m_coreRot;                      // コア側の回転
    protected float m_alphaRate;                    // アルファレート
    protected float m_blinkRate;                    // 点滅レート

    public bool m_isAutoResume;                     // オートレジュームフラグ

    /// <summary>
    /// Starts as null and is not assigned in this class, so code that uses it must handle null.
    /// </summary>
    protected Transform m_transLocator = null;      // ロケータートランスフォーム

    // ------------------------------------------------------------------
    // スタート時に呼ばれる関数
    public void Awake()
    {
       
    }

    // ------------------------------------------------------------------
    // 終了時に呼ばれる関数
    void OnDestroy()
    {
        // Runs when Unity destroys the object, so teardown through Dest happens even if nothing
        // calls it explicitly.
        Dest();
    }

    // ------------------------------------------------------------------
    // 破棄する
    // 引数   : なし
    // 戻り値 : なし
    public void Dest()
    {
    }

    // ------------------------------------------------------------------
    // 更新関数
    public void Update()
    {
    }
}
