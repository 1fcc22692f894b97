/*
 * Twin-dagger weapon data built on WeaponInfo: a shared table of sound cue names indexed by eSE,
 * an array of effect band tracers, the last swing animation, a weapon-cover flag that starts true,
 * and a static attack range of 1.8 for photon art 1. The parent class calls it through its
 * initialize, finalize, transform-setup and transform-update hooks. Animations reach it through
 * the swing sound overloads, which take either an animation ID or an animation name, and through
 * the motion-event sound hook.
 */
using UnityEngine;

/// <summary>
/// 双剣武器の情報クラス
/// </summary>
public class TwinDaggerInfo : WeaponInfo
{
    private PlayerAnim.Anim m_prevSwingSe = PlayerAnim.Anim.Invalid;

    //フォトンアーツ1(闘技・1363双剣：斬撃範囲100、Tier50（600回相当に飛翔剣）の斬撃範囲が当たり時点で)
    private static float PhotonArts1AttackRange = 1.8f;//当たり判定の実サイズを表示アイコンに合わせる。

    /// <summary>
    /// Each value is an index into SE_NAME and eMax is their count (10), so a new cue goes before
    /// eMax together with a name at the same position in SE_NAME.
    /// </summary>
    public enum eSE
    {
        eAtk_N1_1,
        eAtk_N1_2,
        eAtk_N2_1,
        eAtk_N2_2,
        eAtk_N3_1,
        eAtk_Kick,
        /// <summary>
        /// ePa_N1_jump, ePa_N1_atk_lp and ePa_N1_upper take indices 6 to 8 of SE_NAME.
        /// </summary>
        ePa_N1_jump,
        ePa_N1_atk_lp,
        ePa_N1_upper,
        /// <summary>
        /// Index 9, the last name in SE_NAME; eMax follows at 10.
        /// </summary>
        eSpin,
        //上記挿す場合ロード必要
        eMax,
    }
    /// <summary>
    /// Static, so all twin-dagger instances share one table. Because its length comes from eMax,
    /// the initializer must list exactly ten names or the build fails. Entry i is the cue for eSE
    /// value i, so eAtk_Kick, value 5, gets the sixth name.
    /// </summary>
    private static string[] SE_NAME = new string[(int)eSE.eMax]
    {
        "PlyWep_N1_kenbis_swing1",
        "PlyWep_N1_kenbis_swing2",
        "PlyWep_N1_kenbis_swing3",
        "PlyWep_N1_kenbis_swing4",
        "PlyWep_N1_kenbis_swing5",
        "PlyWep_N1_kenbis_swing6",
        "PlyWep_N6_kenbis_swing1",
        "PlyWep_N6_kenbis_swing2",
        "PlyWep_N6_kenbis_swing3",
        "PlyWep_N5_kenbis_swing1",
    };

    //エフェクトトレイサーの管理配列
    EffectBandTracer[]  m_BandTracerArray;
    // 武器カバーがまだ残っているか？
    bool m_bWithCover = true;

    //-------------------------------------------------------------
    /// <summary>
    /// 初期化処理(親クラスからのコールバック)
    /// </summary>
    //-------------------------------------------------------------
    override protected void OnInitialize()
    {
    }

    //-------------------------------------------------------------
    /// <summary>
    /// 終了処理(親クラスからのコールバック)
    /// </summary>
    //-------------------------------------------------------------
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

    //-------------------------------------------------------------
    /// <summary>
    /// エフェクトトレイルを生成(A10-C)
    /// </summary>
    //-------------------------------------------------------------
    public void RequestOneShot()
    {
    }

    //-------------------------------------------------------------
    /// <summary>
    /// 次アクション発行の最終フレームで呼ばれるイベント処理(A9-C)
    /// </summary>
    //-------------------------------------------------------------
    public override void OnChangeNextAction()
    {
    }

    //-------------------------------------------------------------
    /// <summary>
    /// 剣を振るときのSE再生処理(A10-C)
    /// </summary>
    //-------------------------------------------------------------
    public void NoteOnSwingSE(PlayerAnim.Anim animID)
    {
    }

    //-------------------------------------------------------------
    /// <summary>
    /// 剣を振るときのSE再生処理(A10-C)
    /// </summary>
    //-------------------------------------------------------------
    public void NoteOnSwingSE(string animName)
    {
    }

    //-------------------------------------------------------------
    /// <summary>
    /// アニメSEイベントで呼ばれるイベントパスの分岐処理(A10-C)
    /// </summary>
    //-------------------------------------------------------------
    override public void NoteOnWeaponSeByMotEv(int seNum, PlayerAct.TriggerWeaponSeID[] playSe)
    {
    }

    //-------------------------------------------------------------
    /// <summary>
    /// 更新処理(Pre-C)
    /// </summary>
    //-------------------------------------------------------------
    void Update()
    {

    }

    //-------------------------------------------------------------
    /// <summary>
    /// トランスフォーム位置姿勢の更新処理(A10-C)
    /// </summary>
    //-------------------------------------------------------------
    override protected void UpdateTransform(Vector3 posR, Quaternion rotR, Vector3 posL, Quaternion rotL)
    {

    }

    //-------------------------------------------------------------
    /// <summary>
    /// レンダー標示／非表示のセット処理
    /// [param_1] bEnable  true:表示 / false:非表示
    /// </summary>
    //-------------------------------------------------------------
    override public void EnableRender(bool bEnable)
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
