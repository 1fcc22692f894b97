/*
 * Animation data for the wired lance built on WeaponAnimInfo. The Anim enum names each state and
 * ANIM_NAME_ARRAY gives the clip name for each by position, alongside left and right animated
 * transforms and the playing ID and time. PlayAnim takes a clip name and wrap mode and passes them
 * to the base class unchanged.
 */
using UnityEngine;

/// <summary>
/// ワイヤードランスアニメーション
/// </summary>
public class WiredLanceAnimInfo : WeaponAnimInfo
{

    Transform m_AnimL;
    Transform m_AnimR;

    //再生中のアニメーションID
    Anim m_AnimID;
    //アニメーション時間
    float m_AnimTime;

    public enum Anim
    {
        Idle = 0,
        Attack1,
        Attack2,
        Attack3,
        PA1_Miss,
        PA1_Success,
        PA2_Success,
        PA3_Miss,
        PA3_Success,
        PA4_Success,
        PA5_End,
        PA5_Miss,
        PA5_Success,
        PA6_Success,
        PA7,
        PA8,
        Max,
    }

    /// <summary>
    /// Entry i is the clip for Anim value i: sixteen names for Idle through PA8, with Max (16) as
    /// the count. Unlike the sound tables it is not sized by the enum, so a length mismatch still
    /// compiles. Some states share a clip: PA1_Miss and PA1_Success use one name, as do PA3_Miss
    /// and PA3_Success, and PA5_End and PA5_Success.
    /// </summary>
    private static string[] ANIM_NAME_ARRAY =
    {
        "A1-ND-A1-OCS-C-R_ws",  //待機
        "A1-ND-A1-OCS-C-R_wa1", //攻撃1
        "A1-ND-A1-OCS-C-R_wa2", //攻撃2
        "A1-ND-A1-OCS-C-R_wa3", //攻撃3
        "A1-ND-A1-OCS-C-R_wp1", //フォトンアーツ1攻撃ミス
        "A1-ND-A1-OCS-C-R_wp1", //フォトンアーツ1攻撃成功
        "A1-ND-A1-OCS-C-R_wp2", //フォトンアーツ2攻撃成功
        "A1-ND-A1-OCS-C-R_wp3", //フォトンアーツ3攻撃ミス
        "A1-ND-A1-OCS-C-R_wp3", //フォトンアーツ3攻撃成功
        "A1-ND-A1-OCS-C-R_wp4", //フォトンアーツ4攻撃成功
        "A1-ND-A1-OCS-C-R_wp5", //フォトンアーツ5終了
        "A1-ND-A1-OCS-C-R_wp5_R",//フォトンアーツ5攻撃ミス
        "A1-ND-A1-OCS-C-R_wp5", //フォトンアーツ5攻撃成功
        "A1-ND-A1-OCS-C-R_wp6", //フォトンアーツ6攻撃成功
        "A1-ND-A1-OCS-C-R_wp7", //フォトンアーツ7成功
        "A1-ND-A1-OCS-C-R_wp8", //フォトンアーツ8成功
    };

    //---------------------------------------------------------------------
    /// <summary>
    /// 初期化時
    /// </summary>
    //---------------------------------------------------------------------
    void Start()
    {
    }

    //-------------------------------------------------------------
    /// <summary>
    /// 更新
    /// </summary>
    //-------------------------------------------------------------
    void Update()
    {
    }

    //--------------------------------------------------------------------
    /// <summary>
    /// 指定の名前のアニメーションを再生(アニメーション変更時にハンドルを初期化)
    /// </summary>
    /// <param name="animName"></param>
    /// <param name="wrapMode"></param>
    //--------------------------------------------------------------------
    public override void PlayAnim(string animName, WrapMode wrapMode)
    {
        // Hands the name and wrap mode to WeaponAnimInfo as given.
        base.PlayAnim(animName, wrapMode);
    }
}
