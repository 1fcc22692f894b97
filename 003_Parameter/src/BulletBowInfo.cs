/*
 * Declares the data a bow WeaponInfo component works with: sound-effect slot IDs, three public
 * Transform slots the Unity Inspector can fill, a RocketInfo reference for the arrow, a pull flag
 * and a shared name table. Lifecycle work goes through the WeaponInfo overrides OnInitialize,
 * OnSetUpTransform and OnFinalize, and per-frame placement goes through UpdateTransform with both
 * hand poses. Sound and effect requests go through the public NoteOn* and Request* methods. The
 * special-attack effect is addressed by a PAState stage plus an index, and
 * KillTorrentialArrowEffect takes that same index.
 */
using UnityEngine;

/// <summary>
/// バレットボウの状態を管理するクラスです
/// </summary>
/// 
public class BulletBowInfo : WeaponInfo
{
    /// <summary>
    /// Counting from 0, eMax comes out as 5, one past the last real sound, so it doubles as the
    /// number of slots.
    /// </summary>
    public enum eSE
    {
        eAtk = 0,
        ePa3_Shot,
        ePa3_Rain,
        eChargeUp1,
        eChargeShot,
        eMax
    }

    const int BULLET_BOW_SHOT_NUM = 2;


    /// <summary>
    /// 引くモデルのコンポーネント。
    /// </summary>
    public Transform NodeQuiver = null;

    /// <summary>
    /// 弾になるモデルのコンポーネント。
    /// </summary>
    public Transform NodeBowstring = null;

    /// <summary>
    /// 弾になるモデルのコンポーネント。
    /// </summary>
    public Transform NodeShotEffect = null;

    /// <summary>
    /// Typed as RocketInfo, the same WeaponInfo subclass LuncherInfo keeps for its rocket.
    /// </summary>
    RocketInfo m_ArrowInfo;

    //--------------------------------------
    private bool isPull = false;

    // モデルのノード名。
    static readonly string modelNodeKeyword = "ValueBow_";

    /// <summary>
    /// Static, so every BulletBowInfo instance shares one table; it is null until assigned.
    /// </summary>
    static string[] SE_NAME = null;

    // 内部エミッタTransforms初期設定
    void setupEmitterTransform()
    {
    }

    void setupFlyingWeaponHandlers()
    {
    }

    // 弾の表示および発射処理要求.
    public void RequestMuzzleFlash()
    {
    }

    public void NoteOnShotSE(PlayerAnim.Anim animID, bool bIsChargeShot)
    {
    }

    public void NoteOnPARainSE()
    {
    }

    public void NoteOnPAShootSE()
    {
    }

    //柱イベント毎拡張処理
    protected override void OnInitialize()
    {
    }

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


    //****************************************
    // 毎フレーム更新処理.
    //****************************************
    protected override void UpdateTransform(
      Vector3 posR, Quaternion rotR,
      Vector3 posL, Quaternion rotL)
    {
    }

    /// <summary>
    /// 背中ノード情報から、引くモデルを描画する。
    /// </summary>
    public void UpdateQuiver(Vector3 pos, Quaternion rot)
    {

    }

    /// <summary>
    /// 武器情報の更新処理（描画ノード時）
    /// </summary>
    /// 
    public override void UpdateTransformDraw(PlayerAct.SkeletonNode _Nodes)
    {
    }

    /// <summary>
    /// 武器情報の更新処理（片付けノード時）。
    /// </summary>
    /// <param name='_Nodes'>
    /// スケルトンのノード情報。
    /// </param>
    public override void UpdateTransformTidy(PlayerAct.SkeletonNode _Nodes)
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

    /// <summary>
    /// 通常攻撃ショットエフェクト要求処理.
    /// </summary>
    public void RequestNormalShotEffect()
    {
    }

    /// <summary>
    /// Shot01, Shot02 and Shot03 are 0, 1 and 2 by declaration order.
    /// </summary>
    public enum PAState
    {
        Shot01,
        Shot02,
        Shot03
    };

    /// <summary>
    /// 奥義３エフェクト要求処理.
    /// </summary>
    public void RequestTorrentialArrowEffect(Transform player, Vector3 enemy, PlayerAnim anim, PAState state, int index = 0)
    {
    }

    public void KillTorrentialArrowEffect(int index)
    {
    }
}
