using UnityEngine;

/// <summary>
/// 飛翔斬のエフェクト
/// </summary>
public class EffectBandTracer : EffectBase
{
    ////////////////////////////////////////////////
    // エフェクト再生用パラメータ
    ////////////////////////////////////////////////
    protected EffectMeshRenderer [] m_effectRenderer;   // エフェクト描画用のハンドル
    /// <summary>
    /// Builder that draws the band between the top and bottom points.
    /// </summary>
    protected EffectBandTracerBuilder m_tracer;         // トレース用ビルダー
    /// <summary>
    /// Top and bottom points of the band. SetTransTop and SetTransBottom write positions into them.
    /// </summary>
    protected Transform m_transTop;                     // 先端のトランスフォーム
    protected Transform m_transBottom;                  // 直ぐ下のトランスフォーム
    public Material m_material;                         // 使用するマテリアル
    /// <summary>
    /// Inspector-set parameters: InitParam for building the tracer and Rule for how it is driven.
    /// </summary>
    public EffectBandTracerBuilder.InitParam m_initParam;// ビルダー初期化パラメータ
    public EffectBandTracerBuilder.Rule m_rule;         // ビルダールール

    public bool m_isAutoResume;                         // オートレジュームフラグ

    // ------------------------------------------------------------------
    // 初期化
    private void Awake()
    {
      
    }

    // ------------------------------------------------------------------
    // 終了時に呼ばれる関数
    void OnDestroy()
    {
        // Unity destruction routes through Dest, so teardown is shared with explicit calls.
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
    // 座標を更新する
    // 引数   : 更新する座標
    // 戻り値 : なし
    public void SetTransTop(Vector3 trans )
    {
    }

    // ------------------------------------------------------------------
    // 座標を更新する
    // 引数   : 更新する座標
    // 戻り値 : なし
    public void SetTransBottom(Vector3 trans)
    {
    }

    // ------------------------------------------------------------------
    // 更新関数
    void Update()
    {

    }

    // ------------------------------------------------------------------
    // 帯の寿命と太さ、子の帯、線の追加 (WiredLanceInfo が使う)
    protected float m_lifeTime;
    protected float m_radius;

    public void SetTracerLifeTime(float lifeTime)
    {
        m_lifeTime = lifeTime;
    }

    public void SetTracerRadius(float radius)
    {
        m_radius = radius;
    }

    /// <summary>
    /// The index-th tracer among this object's children; null when there is none.
    /// </summary>
    public EffectBandTracer GetChildTracer(int index)
    {
        int n = 0;
        foreach (Transform child in transform)
        {
            EffectBandTracer tracer = child.GetComponent<EffectBandTracer>();
            if (tracer != null && n++ == index)
            {
                return tracer;
            }
        }
        return null;
    }

    /// <summary>
    /// Extends the band to the given point.
    /// </summary>
    public void AddTracerLine(Vector3 pos)
    {
        SetTransTop(pos);
    }

    public Transform GetTransform()
    {
        return transform;
    }
}
