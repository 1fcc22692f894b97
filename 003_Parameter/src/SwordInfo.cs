/*
 * Declares the state of a one-handed sword WeaponInfo component: sound slots, one VFX tracer, a
 * cover flag and fixed special-attack numbers. The second special attack's impact sits 2.0 away
 * with a range of 4.5, the same range as the first. Special-attack sounds go through NoteOnSE_Pa1,
 * NoteOnSE_Pa2_Rotate and NoteOnSE_Pa2_Impact, or through NoteOnPhotonArtsSE, which takes plain
 * int sound numbers.
 */
using UnityEngine;


/// <summary>
/// 片手剣の状態を管理するクラスです
/// </summary>
/// 
public class SwordInfo : WeaponInfo
{
    // 武器用SE
    public enum eSE
    {
        /// <summary>
        /// Counting from 0, ePa_N2_shock is 5 and eMax is 6.
        /// </summary>
        eAtk_N1 = 0,
        eAtk_N2,
        eAtk_N3,
        ePa_N1,
        ePa_N2_rot,
        ePa_N2_shock,
        eMax
    }

    // 奥の手の攻撃範囲
    private const float PhotonArts2ImpactOffset = 2.0f;
    /// <summary>
    /// Both impact ranges are 4.5 but are separate constants; changing one leaves the other as it
    /// is.
    /// </summary>
    private const float PhotonArts2ImpactAttackRange = 4.5f;
    private const float PhotonArts1ImpactAttackRange = 4.5f;

    //**************************************
    private EffectBandTracer m_BandTracer;

    /// <summary>
    /// Starts false per instance.
    /// </summary>
    private bool m_bWithCover = false;

    //-------------------------------------------------
    // オブジェクト参照
    //-------------------------------------------------
    private static string[] SE_NAME = null;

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

    public override void KillOneShot()
    {
    }

    //------------------------------------------------
    public void NoteOnSE_Pa1()
    {
    }

    //------------------------------------------------
    public void NoteOnSE_Pa2_Rotate()
    {
    }

    //------------------------------------------------
    public void NoteOnSE_Pa2_Impact()
    {
    }

    //------------------------------------------------
    public void NoteOnSwingSE(PlayerAnim.Anim animID)
    {
    }

    public void NoteOnSwingSE(string animName)
    {
    }
    //------------------------------------------------
    public void NoteOnPhotonArtsSE(int seNum, int[] playSe, PlayerAnim.Anim animID)
    {
    }

    //------------------------------------------------
    // SE
    //------------------------------------------------
    public override void NoteOnWeaponSeByMotEv(int seNum, PlayerAct.TriggerWeaponSeID[] playSe)
    {
    }

    public override void EnableRender(bool bEnable)
    {
    }

    //------------------------------------------------
    public override void SetAttackRange()
    {
    }
}
