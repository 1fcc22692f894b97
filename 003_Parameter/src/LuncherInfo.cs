/*
 * Declares the state of a launcher WeaponInfo component: sound slots, a RocketInfo for the
 * projectile, a launch emitter Transform, the current shot sound index and one loop-stop timer per
 * shot. The special attack's offset and range are static floats shared by all instances.
 * NoteOnShotSE and NoteOffShotSE form the on and off pair for the normal shot sound.
 */
using UnityEngine;

/// <summary>
/// ランチャーの状態を管理するクラスです
/// </summary>
public class LuncherInfo : WeaponInfo
{
    /// <summary>
    /// Counting from 0, eMax is 8.
    /// </summary>
    public enum eSE
    {
        eShot1 = 0,
        eShot2,
        eShot3,
        eReload,
        ePa_n5_st,
        ePa_n5_exp,
        eShot_exp,
        ePrepare,
        eMax
    }

    // ロケット用.
    RocketInfo m_RocInfo = null;

    //--------------------------------------------
    // エフェクト
    //--------------------------------------------

    // 奥の手の範囲
    private static float PhotonArts5Offset;
    /// <summary>
    /// Static, so every launcher shares it; PhotonArts5Offset above has no initializer and also
    /// starts at 0.
    /// </summary>
    private static float PhotonArts5AttackRange = 0;

    /// <summary>
    /// Sizes fLuncherShotSELoopStopTimer, whose initializer lists exactly two values; C# rejects a
    /// sized array initializer with a different count, so both must change together.
    /// </summary>
    private const int LUNCHER_SHOT_NUM = 2;

    //-------------------------------------------------
    // オブジェクト参照
    //-------------------------------------------------
    private string[] SE_NAME = null;

    // 各エミッタ
    private Transform m_LunchLoc;
    private int m_CurrentShotSEIndex;

    /// <summary>
    /// One timer per shot, each starting at 0.0.
    /// </summary>
    private float[] fLuncherShotSELoopStopTimer = new float[LUNCHER_SHOT_NUM] { 0.0f, 0.0f };

    //******************************************************

    //------------------------------------------------
    // 各エミッタの初期設定
    //------------------------------------------------
    private void setupEmitterTransform()
    {
    }

    //------------------------------------------------
    // 弾生成エミッタ設定
    //------------------------------------------------
    private void setupFlyingWeaponHandlers()
    {
    }

    //------------------------------------------------
    // 初期化変更.
    //------------------------------------------------
    protected override void OnInitialize()
    {
    }

    //------------------------------------------------
    // 終了.
    //------------------------------------------------
    protected override void OnFinalize()
    {
    }

    //------------------------------------------------
    // 各描画ノード情報初期化.
    //------------------------------------------------
    protected override void OnSetUpTransform()
    {
    }

    //------------------------------------------------
    // 通常時のみ有効.
    void Start()
    {
    }


    //****************************************
    // 毎フレーム更新処理.
    void Update()
    {
    }


    //------------------------------------------------
    // 弾の表示＆発射エフェクト要求
    //------------------------------------------------
    public void RequestMuzzleFlash()
    {
    }


    //------------------------------------------------
    public override void NoteOnWeaponSE(PlayerAct.TriggerWeaponSeID playSe)
    {
    }


    //------------------------------------------------
    public override void NoteOnWeaponSeByMotEv(int seNum, PlayerAct.TriggerWeaponSeID[] playSe)
    {
    }

    //------------------------------------------------
    // 通常弾発射音通知.
    public void NoteOnShotSE()
    {
    }
    //------------------------------------------------
    // 通常弾発射音終了通知.
    public void NoteOffShotSE()
    {
    }
}
