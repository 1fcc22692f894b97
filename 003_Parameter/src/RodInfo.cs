/*
 * Declares the state of a rod WeaponInfo component: three attack sound slots, a name array and one
 * VFX tracer, together with its WeaponInfo lifecycle, one-shot and attack-range overrides.
 */
using UnityEngine;

/// <summary>
/// ロッドの状態を管理するクラスです
/// </summary>
/// 
public class RodInfo : WeaponInfo
{
    /// <summary>
    /// Counting from 0, eMax is 3, the number of attack sounds.
    /// </summary>
    public enum eSE
    {
        eAtk_N1 = 0,
        eAtk_N2,
        eAtk_N3,
        eMax
    };

    //-------------------------------------------------
    // オブジェクト参照
    //-------------------------------------------------
    private string[] SE_NAME = null;

    // 攻撃用VFXクラス
    private EffectBandTracer m_BandTracer;


    //-----------------------------------
    // 初期化.
    // 初期化変更.
    protected override void OnInitialize()
    {
    }

    //-----------------------------------
    // 終了.
    protected override void OnFinalize()
    {
    }

    //-----------------------------------
    public void RequestOneShot()
    {
    }

    public override void KillOneShot()
    {
    }

    //-----------------------------------
    // 指定したアニメーションの状態になった事をく通知する。
    public void NoteOnSwingSE(PlayerAnim.Anim animID)
    {
    }

    /// <summary>
    /// Name-based overload of the PlayerAnim.Anim version above.
    /// </summary>
    public void NoteOnSwingSE(
        string animName)
    {
    }

    //-----------------------------------
    public override void SetAttackRange()
    {
    }
    // 柱操作依存の初期化.
    protected override void OnSetUpTransform()
    {
    }

    void Start()
    {
    }
}
