/*
 * Declares the state of a twin-blade WeaponInfo component: sound-effect slot IDs, a per-instance
 * name array, an array of attack VFX tracers, a fixed special-attack range of 3.0 and a
 * per-instance counter starting at 0. It fills the WeaponInfo lifecycle and attack-range hooks.
 */
using UnityEngine;

/// <summary>
/// ダブルセイバーの状態を管理するクラスです
/// </summary>
/// 
public class DoubleSaverInfo : WeaponInfo
{
    /// <summary>
    /// Counting from 0, eMax is 7, so it also gives the number of sound slots.
    /// </summary>
    public enum eSE
    {
        eAtk_N1 = 0,
        eAtk_N2,
        eAtk_N3_1,
        eAtk_N3_2,
        ePa_n1_st,
        ePa_n1_ed,
        eSonic,
        eMax
    }

    // 奥の手の攻撃範囲
    private const float PhotonArts1AttackRange = 3.0f;

    //-------------------------------------------------
    // オブジェクト参照
    //-------------------------------------------------
    private string[] SE_NAME = null;

    // 攻撃用VFXクラス
    private EffectBandTracer[] m_BandTracerArray;

    private int m_Attack3SeCount = 0;


    // 初期化変更.
    protected override void OnInitialize()
    {
    }

    //-----------------------------------
    // 終了.
    protected override void OnFinalize()
    {
    }

    // 柱操作依存の初期化.
    protected override void OnSetUpTransform()
    {
    }

    void Start()
    {
    }

    public void RequestOneShot()
    {
    }

    /// <summary>
    /// Swing sounds can be requested by PlayerAnim.Anim ID or, through the overload below, by
    /// animation name.
    /// </summary>
    public void NoteOnSwingSE(PlayerAnim.Anim animID)
    {
    }

    public void NoteOnSwingSE(
        string animName)
    {
    }

    public override void NoteOnWeaponSeByMotEv(int seNum, PlayerAct.TriggerWeaponSeID[] playSe)
    {
    }

    void Update()
    {
    }

    public override void UpdateTransformDraw(PlayerAct.SkeletonNode _Nodes)
    {
    }

    public override void SetAttackRange()
    {
    }
}
