/*
 * Holds the en_1309 large beam effect: a beam model, a muzzle model array with per-muzzle alpha
 * flags, alphas and materials, and a ring model with its own scale, alpha and material. SetNode
 * takes the spine Transform, and BeamUvScroll is the private UV animation step for the beam.
 */
using UnityEngine;

public class Effect_en_1309_LargeBeamBuilder : EffectBuilderBase
{
    // ビームUVスクロールスピード
    private const float BEAM_UV_SCROLL_SPEED  = 0.3f;

    private const int MUZZLE_MODEL_MAX      = 4;    // マズルの最大数

    private GameObject  m_beamModel;
    private GameObject[] m_muzzleModel;
    private GameObject  m_ringModel;
    private Transform   m_SpineNode;
    private Mesh        m_mesh;
    private float m_rot;
    private bool[]  m_muzzleAlphaFlag;
    private float[] m_muzzleAlpha;
    private Material[] m_muzzleMaterial;
    private float m_ringScale;
    private bool  m_ringAlphaFlag;
    private float m_ringAlpha;
    private Material m_ringMaterial;
    private int m_frameCnt;

    public Effect_en_1309_LargeBeamBuilder()
               : base()
    {

    }


    public void SetNode(Transform transform)
    {
    }

    public virtual void Update()
    {
    }

    // ビームのUVアニメ
    private void BeamUvScroll()
    {
    }
}
