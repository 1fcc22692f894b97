/*
 * Declares an EffectBase component that, in Awake, builds its own EffectModelPlayer from an
 * inspector-set prefab through PrefabTool.instanceGameObj, passing this object's transform. It
 * keeps the result beside alpha-rate, base-alpha, auto-resume and locator fields. Destruction is
 * routed through the public Dest.
 */
using UnityEngine;

/// <summary>
/// 双剣のローリングエフェクト
/// </summary>
public class Effect_PA_DoubleSaber_01_Rolling : EffectBase
{
    ////////////////////////////////////////////////
    // エフェクト再生用パラメータ
    ////////////////////////////////////////////////
    public EffectModelPlayer m_effectModel_Prefab = null;           // エフェクト用モデル生成
    /// <summary>
    /// Holds the instance built in Awake. It stays null until Awake runs, and Awake leaves it as
    /// whatever instanceGameObj returns.
    /// </summary>
    protected EffectModelPlayer m_effectModel = null;

    /// <summary>
    /// Two floats held separately, so an alpha rate and a base alpha can be tracked independently.
    /// </summary>
    protected float m_alphaRate;                    // アルファレート
    protected float m_baseAlpha;                    // ベースアルファ

    public bool m_isAutoResume;                     // オートレジュームフラグ
    protected Transform m_transLocator = null;      // ロケータートランスフォーム

    // ------------------------------------------------------------------
    // スタート時に呼ばれる関数
    public void Awake()
    {
        // Runs in Awake, so the model exists before any Start or Update of this component. The
        // prefab field is passed as-is, with no null check here.
        m_effectModel = PrefabTool.instanceGameObj<EffectModelPlayer>(transform, m_effectModel_Prefab);
    }

    // ------------------------------------------------------------------
    // 終了時に呼ばれる関数
    void OnDestroy()
    {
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
