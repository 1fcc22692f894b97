/*
 * Declares an EffectBase component holding what a sword-skill ray effect is built from. This
 * includes a mesh renderer handle, an EffectConcentrateRayBuilder with its Rule, and inspector-set
 * material, ray count, width, length and birth speed. It also holds sword top and root locators,
 * the sword transform, two RenderInfo references, and a private guard flag for its private Init.
 * OnDestroy routes teardown through the public Dest.
 */
using UnityEngine;

/// <summary>
/// 剣のスキルエフェクト
/// </summary>
public class Effect_PA_Sword_05_Sword : EffectBase
{
    ////////////////////////////////////////////////
    // エフェクト再生用パラメータ
    ////////////////////////////////////////////////
    protected EffectMeshRenderer m_effectRenderer;  // メッシュレンダラハンドル
    
    /// <summary>
    /// Protected, unlike the public m_swordObject below, so the class keeps its own sword model
    /// reference apart from the one assigned in the inspector.
    /// </summary>
    protected RenderInfo m_swordModel;              // 剣のモデル
    
    protected EffectConcentrateRayBuilder m_builder;// ビルダー
    protected EffectConcentrateRayBuilder.Rule m_rule;// ビルダー用ルール
    
    public Material m_material;                     // 光線のマテリアル
    /// <summary>
    /// A plain int with no range attribute, so the inspector accepts 0 or negative values.
    /// </summary>
    public int m_rayCount;                          // 光線の本数
    public RenderInfo m_swordObject;                // 剣本体のオブジェ
    public float m_width;                           // レイの太さ(cm)
    public float m_length;                          // レイの長さ(cm)
    public float m_birthSpeedSec;                   // 発生速度

    /// <summary>
    /// Protected runtime values, kept apart from the public inspector settings such as
    /// m_birthSpeedSec and m_length.
    /// </summary>
    protected float m_birthRate;                    // 発生レート
    protected float m_baseLength;                   // 基準の長さ
    public bool m_isAutoResume;                     // オートレジュームフラグ

    /// <summary>
    /// Two separate locators for the sword's top and root, so positions can be taken at both ends
    /// of the blade.
    /// </summary>
    protected Transform m_transLocator_SwordTop;    // ロケータートランスフォーム剣頂点
    protected Transform m_transLocator_SwordRoot;   // ロケータートランスフォーム剣根元

    protected Transform m_swordTransform;           // 剣のトランスフォーム
    
    /// <summary>
    /// Private and false by default. Only this class's own Init can check and set it, and
    /// subclasses cannot reset it.
    /// </summary>
    private bool m_isInit;                          // 二重呼び出し防止フラグ

    // ------------------------------------------------------------------
    // スタート時に呼ばれる関数
    public void Awake()
    {
    }
    
    // ------------------------------------------------------------------
    // 初期化
    private void Init()
    {
    }

    // ------------------------------------------------------------------
    // 終了時に呼ばれる関数
    void OnDestroy()
    {
        // Unity invokes OnDestroy on destruction, so the same Dest path runs whether this object
        // is destroyed or Dest is called directly.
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
