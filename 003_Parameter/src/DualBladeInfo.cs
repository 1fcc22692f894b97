/*
 * Declares the state of a dual-blade WeaponInfo component: sound slots, attack VFX tracers and the
 * tuning of a special attack whose symbol count is 2. That attack's values are fixed constants:
 * range 3.0, angle 100 degrees converted to radians (100 × π / 180 ≈ 1.745), flying speed 0.25
 * units per second and an orbit radius of 1.0. Of these, only the speed and the radius are public.
 * Playing a sound slot at a position and stopping it go through ReqPlayWeaponSE and
 * ReqStopWeaponSE.
 */
using UnityEngine;

/// <summary>
/// DualBlade Information / DualBladeの制御
/// </summary>
public class DualBladeInfo : WeaponInfo
{
    /// <summary>
    /// Counting from 0, eMax is 4, the number of real sounds.
    /// </summary>
    public enum eSE
    {
        eAttack = 0,
        ePA04_Start,    //必殺カットイン直後
        ePA04_Shoot,    //発射開始直後
        ePA04_Hit, //命中時
        eMax
    }

    // 記号の攻撃範囲
    private const float DualBladePA04SymbolAttackRange = 3.0f;
    // 対称の攻撃範囲（角度）
    private const float DualBladePA04SymbolAttackRadian = 100.0f * Mathf.PI / 180;

    // 記号の生成数
    private const int DualBladePA04ShotNum = 2;

    // 記号の飛んでいく速度：１秒に進む距離
    public const float DualBladePA04FlyingSpeed = 0.25f;
    // 記号の対象の位置からくるくる回っている楕円の長軸、短軸半径
    public const float DualBladePA04FlyingRadius = 1.0f;

    /// <summary>
    /// Symbol, Bullet and Hit map to 0, 1 and 2; Max is 3, the count.
    /// </summary>
    public enum DualBladePA04_EffectID
    {
        Symbol = 0,
        Bullet,
        Hit,
        Max
    }

    //-------------------------------------------------
    // オブジェクト参照
    //-------------------------------------------------
    private string[] SE_NAME = null;

    // 攻撃用VFXクラス
    private EffectBandTracer[] m_BandTracerArray;


    /// <summary>
    /// Starts false per instance; JetBootsInfo keeps a field of the same name.
    /// </summary>
    private bool IsLoadMirageStepEffectResource = false;

    // ---------------------

    //-----------------------------------
    // 初期化.
    private void Start()
    {
    }

    //-----------------------------------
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
    // 柱操作依存の初期化.
    protected override void OnSetUpTransform()
    {
    }

    /// <summary>
    /// エフェクトを含めた表示、非表示切替.
    /// </summary>
    /// <param name='bEnable'>
    /// true:表示/false:非表示.
    /// </param>
    public override void EnableRender(bool bEnable)
    {
    }

    //-----------------------------------
    public void RequestOneShot()
    {
    }

    public override void KillOneShot()
    {
    }

    public void NoteOnSwingSE(PlayerAnim.Anim animID)
    {
    }

    public void NoteOnSwingSE(string animName)
    {
    }

    public override void NoteOnWeaponSeByMotEv(int seNum, PlayerAct.TriggerWeaponSeID[] playSe)
    {
    }

    public override void SetAttackRange()
    {
    }

    public override void EnableWeaponBattleEffectResource()
    {
    }

    public void ReqPlayWeaponSE(DualBladeInfo.eSE seID, Vector3 pos)
    {
    }

    public void ReqStopWeaponSE(DualBladeInfo.eSE seID)
    {
    }
}
