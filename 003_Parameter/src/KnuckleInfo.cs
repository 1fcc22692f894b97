/*
 * Declares the state of a fist weapon component: sound slots, including three for a special
 * attack, an array of VFX tracers, a fixed special-attack range of 2.0 and a hit counter starting
 * at 0. It fills the WeaponInfo lifecycle and attack-range hooks.
 */
using UnityEngine;

/// <summary>
/// ﾅｯｸｽﾙの状態を管理するクラスです
/// </summary>
/// 
public class KnuckleInfo : WeaponInfo
{
    /// <summary>
    /// Counting from 0, eMax is 7.
    /// </summary>
    public enum eSE
    {
        eAtk_N1 = 0,
        eAtk_N2,
        eAtk_N3,
        ePa_n3_1,
        ePa_n3_2,
        ePa_n3_3,
        eSwear,
        eMax
    }

    // 奥の手の範囲
    private const float PhotonArts3AttackRange = 2.0f;

    //-------------------------------------------------
    // オブジェクト参照
    //-------------------------------------------------
    private string[] SE_NAME = null;

    // 攻撃用VFXクラス
    private EffectBandTracer[] m_BandTracerArray;

    private int m_PaAttackCount = 0; // 命中している回数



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


    public void NoteOnSwingSE(PlayerAnim.Anim animID)
    {
    }

    /// <summary>
    /// Overload of the PlayerAnim.Anim version that takes an animation name instead.
    /// </summary>
    public void NoteOnSwingSE(
        string animName)
    {
    }

    private void noteOnPa3Se()
    {
    }

    public override void NoteOnWeaponSeByMotEv(int seNum, PlayerAct.TriggerWeaponSeID[] playSe)
    {
    }

    void Update()
    {
    }

    public override void SetAttackRange()
    {
    }
}
