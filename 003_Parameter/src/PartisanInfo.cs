/*
 * Declares the state of a PartisanInfo component: sound slots, including a guard loop and a
 * multi-stage special attack, one VFX tracer and a fixed special-attack range of 3.0. Sounds can
 * be requested by animation ID, by animation name, by a single trigger ID through NoteOnWeaponSE,
 * or by a motion-event list through NoteOnWeaponSeByMotEv.
 */
using UnityEngine;

/// <summary>
/// パルチザンの状態を管理するクラスです
/// </summary>
/// 
public class PartisanInfo : WeaponInfo
{
    /// <summary>
    /// There is no explicit start value, but C# still numbers from 0, so eAtk_N1 is 0 and eMax is
    /// 8.
    /// </summary>
    public enum eSE
    {
        eAtk_N1,
        eAtk_N2,
        eAtk_N3,
        eGuard_lp,
        ePa_n5_st,
        ePa_n5_jump_grab,
        ePa_n5_fall_st,
        ePa_n5_fall_spin,
        eMax,
    }

    // 奥の手の範囲
    private const float PhotonArts5AttackRange = 3.0f;

    //-------------------------------------------------
    // オブジェクト参照
    //-------------------------------------------------
    private string[] SE_NAME = null;

    // 攻撃用VFXクラス
    private EffectBandTracer m_BandTracer;


    public void RequestOneShot()
    {
    }

    public void NoteOnSwingSE(PlayerAnim.Anim animID)
    {
    }

    public void NoteOnSwingSE(string animName)
    {
    }

    //------------------------------------------------
    // 武器専用SE再生用API
    //------------------------------------------------
    public override void NoteOnWeaponSE(PlayerAct.TriggerWeaponSeID playSe)
    {
    }

    //------------------------------------------------
    // SE
    //------------------------------------------------
    public override void NoteOnWeaponSeByMotEv(int seNum, PlayerAct.TriggerWeaponSeID[] playSe)
    {
    }

    //------------------------------------------------
    // 各エミッタの初期設定
    //------------------------------------------------
    protected override void OnInitialize()
    {
    }


    //------------------------------------------------
    // 終了
    //------------------------------------------------
    protected override void OnFinalize()
    {
    }


    protected override void OnSetUpTransform()
    {
    }


    // SpawnPointList の取得
    void Start()
    {
    }


    void Update()
    {
    }

    //------------------------------------------------
    public override void KillOneShot()
    {
    }

    public override void SetAttackRange()
    {
    }
}
