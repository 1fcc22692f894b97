/*
 * Starts the en_1309 land-in effect at a point. SetPos resets each of the LANDIN_MODEL_MAX landing
 * models to full alpha, turns its alpha flag on and writes pos to m_transform's position.
 */
using UnityEngine;

public class Effect_en_1309_LargeBeamLandInBuilder : EffectBuilderBase
{
    private const int LANDIN_MODEL_MAX        = 3;    // 着地モデルの最大数

    private GameObject[] m_landinModel;
    private bool[]      m_landinAlphaFlag;
    private float[]     m_landinAlpha;
    private Material[]  m_landinMaterial;

    public Effect_en_1309_LargeBeamLandInBuilder()
               : base()
    {
    }

    // 着地エフェクトの表示開始
    public void SetPos(Vector3 pos)
    {
        // All three arrays must already hold at least LANDIN_MODEL_MAX entries, or the indexing
        // throws.
        for (int i = 0; i < LANDIN_MODEL_MAX; i++)
        {
            m_landinAlpha[i] = 1.0f;
            m_landinAlphaFlag[i] = true;
            m_transform.position = pos;
        }
    }

    public virtual void Update()
    {
    }
}
