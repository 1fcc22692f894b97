/*
 * Declares an EffectBase component that pairs an inspector-set array of RenderInfoModelEffect
 * prefabs with a protected array for their clones, an auto-resume flag and a locator transform.
 * OnDestroy forwards to the public Dest, so destruction by Unity and an explicit Dest call share
 * one teardown path.
 */
using UnityEngine;

/// <summary>
/// テスト的なエフェクトプレーヤ
/// </summary>
public class EffectModelPlayer : EffectBase
{
    ////////////////////////////////////////////////
    // エフェクト再生用パラメータ
    ////////////////////////////////////////////////
    public RenderInfoModelEffect[] m_rdInfoPrefab;  // テスト用エフェクトのプレハブ
    /// <summary>
    /// Protected and separate from m_rdInfoPrefab, so the prefab assets set in the inspector and
    /// the runtime instances are kept apart.
    /// </summary>
    protected RenderInfoModelEffect[] m_rdInfoClone;// エフェクトモデルハンドル
    public bool m_isAutoResume;                     // オートレジュームフラグ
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
        // Unity calls OnDestroy when the component or its GameObject is destroyed, so Dest also
        // runs on scene unload.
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
