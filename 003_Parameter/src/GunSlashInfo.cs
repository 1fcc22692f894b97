/*
 * Declares the state of a weapon that switches between a blade form and a gun form. It holds sound
 * slots for both forms, the model Transforms NodeSlash and NodeGun, a launch emitter, one VFX
 * tracer and a blade attack range. Its special-attack impact has an offset of 5.0 and a range of
 * 3.5. The active form is a WeaponMode, and GunSlashMode pairs a setting mode with a separate
 * special-attack mode. ChangeWeaponMode, RenewWeaponMode and SetWeaponPAMode are the public ways
 * to change forms.
 */
using UnityEngine;

/// <summary>
/// ガンスラッシュの状態を管理するクラスです
/// </summary>
/// 
public class GunSlashInfo : WeaponInfo
{
    /// <summary>
    /// Counting from 0, eMax is 9; the three shot slots come first as 0 to 2.
    /// </summary>
    public enum eSE
    {
        eShot0 = 0,
        eShot1,
        eShot2,
        eAtk_N1,
        eAtk_N2,
        eAtk_N3,
        ePa_n6_throw,
        ePa_n6_bomb,
        eChange,
        eMax
    }

    // 奥の手の攻撃範囲
    private const float PhotonArts6ImpactOffset = 5.0f;
    /// <summary>
    /// Paired with PhotonArts6ImpactOffset above: 5.0 is how far off the impact sits and 3.5 is its
    /// range.
    /// </summary>
    private const float PhotonArts6ImpactAttackRange = 3.5f;

    //-------------------------------------------------
    // オブジェクト参照
    //-------------------------------------------------
    private string[] SE_NAME = null;

    // 各エミッタ
    private Transform m_LunchLoc;

    // 攻撃用VFXクラス
    private EffectBandTracer m_BandTracer;

    // モデルのノード名。
    private Transform NodeSlash;

    private Transform NodeGun;

    private int m_CurrentShotSEIndex;

    private float m_BladeAttackRange;


    /// <summary>
    /// None is -1, outside the 0-based Blade and Gun values, so it can stand for no mode without
    /// colliding with either.
    /// </summary>
    public enum WeaponMode
    {
        Blade = 0,

        Gun,

        None = -1
    }


    /// <summary>
    /// Both properties have setters only, so modes go in through this class but cannot be read back
    /// through it.
    /// </summary>
    class GunSlashMode
    {
        WeaponMode setting;

        WeaponMode pa;

        public WeaponMode SettingMode
        {
            set
            {
            }
        }

        public WeaponMode PAMode
        {
            set
            {
            }
        }
    }

    GunSlashMode m_GunSlashMode;

    GunSlashMode CurrentGunSlashMode
    {
        set
        {
        }
    }

    public void RequestOneShot()
    {
    }

    public override void KillOneShot()
    {
    }

    public void NoteOnSwingSE(PlayerAnim.Anim animID)
    {
    }

    public void NoteOnSwingSE(
        string animName)
    {
    }

    private void InitWeaponMode()
    {
    }

    public void ChangeWeaponMode(WeaponMode _mode)
    {
    }

    public void RenewWeaponMode()
    {
    }

    private void OnChangeWeaponMode(WeaponMode _mode)
    {
    }

    private void SwitchModel(WeaponMode _mode)
    {
    }

    public void SetWeaponPAMode(WeaponMode _mode)
    {
    }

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

    void Update()
    {
    }

    // 各種エミッタの位置参照初期化.
    private void intLunchLoc()
    {
    }

    //****************************************
    // 毎フレーム更新処理。
    //****************************************
    protected override void UpdateTransform(
        Vector3 posR, Quaternion rotR)
    {
    }

    /// <summary>
    /// エフェクトを含めた表示、非表示を切り替える。
    /// </summary>
    /// <param name='bEnable'>
    /// true:表示 false:非表示
    /// </param>
    public override void EnableRender(bool bEnable)
    {
    }

    public void RequestMuzzleFlash()
    {
    }

    public void NoteOnShotSE()
    {
    }


    public override void NoteOnWeaponSeByMotEv(int seNum, PlayerAct.TriggerWeaponSeID[] playSe)
    {
    }

    public void SetAttackRangeBlade()
    {
    }
}
