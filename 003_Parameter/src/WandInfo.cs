/*
 * Wand weapon data built on WeaponInfo: three swing sound cue names indexed by eSE and a single
 * effect band tracer. The parent class drives it through its initialize, finalize, setup,
 * one-shot-kill and draw-transform hooks, and the draw update passes straight to the base class.
 * Attack animations reach the swing sound either by animation ID or by animation name.
 */
using UnityEngine;

/// <summary>
/// ワンドの情報クラス
/// </summary>
public class WandInfo : WeaponInfo
{
    //ワンドSE
    public enum eSE
    {
        /// <summary>
        /// Index 0 of SE_NAME; the three values map in order to the three names, and eMax, at 3, is
        /// their count.
        /// </summary>
        eAtk_N1,
        eAtk_N2,
        eAtk_N3,
        //上記挿す場合ロード必要
        eMax,
    }
    /// <summary>
    /// Per instance rather than static. Its length comes from eMax, so the initializer must list
    /// exactly three names, and adding an eSE value without adding a name here stops the build.
    /// </summary>
    private string[] SE_NAME=new string[(int)eSE.eMax]
    {
        "PlyWep_N1_wand_swing1",
        "PlyWep_N2_wand_swing1",
        "PlyWep_N3_wand_swing1",
    };

    //エフェクトトレイサー
    EffectBandTracer    m_BandTracer;

    //-------------------------------------------------------------
    /// <summary>
    /// エフェクトトレイルを生成(A10-C)
    /// </summary>
    //-------------------------------------------------------------
    public void RequestOneShot()
    {
    }

    /// <summary>
    /// ワンド攻撃でのSE再生
    /// </summary>
    /// <param name="animID">アタックアニメID</param>
    public void NoteOnSwingSE(PlayerAnim.Anim animID)
    {
    }

    /// <summary>
    /// ワンド攻撃でのSE再生
    /// </summary>
    /// <param name="animName">アタックアニメ名</param>
    public void NoteOnSwingSE(string animName)
    {
    }

    //-------------------------------------------------------------
    /// <summary>
    /// 初期化処理(親クラスからのコールバック)
    /// </summary>
    //-------------------------------------------------------------
    override protected void OnInitialize()
    {
    }

    //--------------------------------------------------------------
    /// <summary>
    /// 終了処理(親クラスからのコールバック)
    /// </summary>
    //--------------------------------------------------------------
    override protected void OnFinalize()
    {
    }

    //-------------------------------------------------------------
    /// <summary>
    /// 武器の配置セットアップ処理(親クラスからのコールバック)
    /// </summary>
    //-------------------------------------------------------------
    override protected void OnSetUpTransform()
    {
    }

    //-------------------------------------------------------------
    /// <summary>
    /// 初期処理(A10-C)
    /// </summary>
    //-------------------------------------------------------------
    private void Start()
    {
    }

    //--------------------------------------------------------------
    /// <summary>
    /// 一発切りトレイル消す
    /// </summary>
    //--------------------------------------------------------------
    override public void KillOneShot()
    {
    }

    //-------------------------------------------------------------
    /// <summary>
    /// トランスフォーム位置姿勢の更新処理(Pre-C)
    /// </summary>
    //-------------------------------------------------------------
    override public void UpdateTransformDraw(PlayerAct.SkeletonNode _Nodes)
    {
        // Defers entirely to WeaponInfo, so the wand adds nothing of its own to the drawn pose.
        base.UpdateTransformDraw(_Nodes);
    }

    //-------------------------------------------------------------
    /// <summary>
    /// 更新処理(Pre-C)
    /// </summary>
    //-------------------------------------------------------------
    private void Update()
    {
    }

    //-------------------------------------------------------------
    /// <summary>
    /// デバッグ用当たり判定
    /// </summary>
    //-------------------------------------------------------------
    override public void SetAttackRange()
    {
    }
}
