/*
 * Declares the state of a talis WeaponInfo component: sound slots, two model object name strings,
 * a shared card count and flying-handler setup. SetVisibleThrowingTalis takes a visibility flag
 * for the thrown talis.
 */
using UnityEngine;

/// <summary>
/// タリスの状態を管理するクラスです
/// </summary>
/// 
public class TalisInfo : WeaponInfo
{
    // 武器用SE
    public enum eSE
    {
        /// <summary>
        /// Counting from 0, eShot is 3 and eMax is 4.
        /// </summary>
        eAtk_N1 = 0,
        eAtk_N2,
        eAtk_N3,
        eShot,
        eMax
    }

    private string m_WeaponModelObjectNamePart1 = "Valuet_L";
    private string m_WeaponModelObjectNamePart2 = "Valuet_R_";

    private static string[] SE_NAME = null;

    /// <summary>
    /// Static and shared by all instances; starts at 0.
    /// </summary>
    private static int TALIS_CARD_NUM = 0;

    private void setupFlyingWeaponHandlers()
    {
    }

    public void NoteOnSwingSE(PlayerAnim.Anim animID)
    {
    }

    public void NoteOnSwingSE(
        string animName)
    {
    }

    //------------------------------------------------
    // 武器専用SE再生用API
    //------------------------------------------------
    public override void NoteOnWeaponSE(PlayerAct.TriggerWeaponSeID playSe)
    {
    }

    protected override void OnInitialize()
    {
    }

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

    public void SetVisibleThrowingTalis(bool _visible)
    {
    }
}
