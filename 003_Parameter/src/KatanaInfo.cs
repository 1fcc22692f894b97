/*
 * Declares the state of a sword that is drawn from and returned to a sheath. It holds sound slots,
 * a VFX tracer, Transforms for the grip, sheath effect, blade animation and arm attachment, and
 * the current DrawPattern. BladeControler wraps the blade's AnimationState and tracks the last
 * pattern, enabled flag and normalized time. Placement uses both hand poses through
 * UpdateTransform, plus a left-forearm pose for the arm attachment, which SetArmAttachment ties to
 * a UsageState.
 */
using UnityEngine;

/// <summary>
/// 刀の状態を管理するクラスです。
/// </summary>
/// 
/// ※マスター/海外版2011/11/08追加
public class KatanaInfo : WeaponInfo
{
    /// <summary>
    /// Counting from 0, eMax is 5.
    /// </summary>
    public enum eSE
    {
        eAtk_N1 = 0,
        eAtk_N2,
        eAtk_N3,
        ePa_N5,
        eSheathe,
        eMax,
    };

    /// <summary>
    /// Sheathe 0 and Naked 1 are the real patterns; None is -1, so an unset pattern never equals
    /// either.
    /// </summary>
    public enum DrawPattern
    {
        Sheathe = 0,
        Naked = 1,
        None = -1,
    };

    /// <summary>
    /// Readonly instance fields, so each instance carries its own copy and subclasses can read
    /// them. "rif_low" begins with "rif", so any prefix or substring match on the grip name would
    /// also catch the arm node.
    /// </summary>
    protected readonly string FORMAT_NODE_GRIP = "rif";
    protected readonly string FORMAT_NODE_SHEATH_EFFECT = "rin";
    protected readonly string FORMAT_NODE_BRADE_ANIMATION = "roc";
    protected readonly string FORMAT_NODE_ARM_ATTACHMENT = "rif_low";

    /// <summary>
    /// Static, so all KatanaInfo instances share one name table.
    /// </summary>
    static string[] SE_NAME = null;

    EffectBandTracer m_BandTracer;


    /// <summary>
    /// 刀身部分を描画するTransform。
    /// </summary>
    private Transform NodeGrip;

    /// <summary>
    /// 刀身部分を描画するTransform.
    /// </summary>
    private Transform NodeSheatheEffect;

    /// <summary>
    /// 刀身部分を描画するTransform.
    /// </summary>
    private Transform NodeBradeAnimation;

    /// <summary>
    /// 腕（手首）部分を描画するTransform.
    /// </summary>
    private Transform NodeArmAttachment;

    /// <summary>
    /// Starts at None, so the first real pattern always differs from the stored one.
    /// </summary>
    private DrawPattern drawPattern = DrawPattern.None;
    /// <summary>
    /// Null until a BladeControler is built for the animation object.
    /// </summary>
    private BladeControler bradeContoler = null;

    static readonly string modelNodeKeyword = "Valuec";


    /// <summary>
    /// Holds an AnimationState and its name for one GameObject. lastEnabled and lastNormalizedTime
    /// are nullable and start null, and latestPattern starts at None.
    /// </summary>
    class BladeControler
    {
        public BladeControler(GameObject _animationObject)
        {
        }

        private AnimationState bladeAnimation = null;
        private string animationName = null;

        private bool isExistAnimation = false;

        private bool IsExistAnimation
        {
            set
            {
            }
        }

        private bool? lastEnabled = null;
        private float? lastNormalizedTime = null;
        private DrawPattern latestPattern = DrawPattern.None;

        private DrawPattern Pattern
        {
            set
            {
            }
        }

        protected void SetTidy()
        {
        }

        protected void SetDraw()
        {
        }

        public void SetDrawPattern(DrawPattern _pattern)
        {
        }

        public void Restoration()
        {
        }
    }


    #region アーム装備系変数および処理

    /// <summary>
    /// Setter-only properties; m_bIsArmAttachment and m_LatestUsageState below start as false and
    /// None.
    /// </summary>
    protected bool IsArmAttachment
    {
        set
        {
        }
    }

    protected UsageState LatestUsageState
    {
        set
        {
        }
    }

    bool m_bIsArmAttachment = false;

    UsageState m_LatestUsageState = UsageState.None;

    #endregion

    //-------------------------------------------------------
    //----------------------  Unity関数群  ------------------
    //-------------------------------------------------------

    #region WeaponInfo

    /// <summary>
    /// 初期化変更.
    /// </summary>
    protected override void OnInitialize()
    {
    }

    /// <summary>
    /// 終了.
    /// </summary>
    protected override void OnFinalize()
    {
    }

    /// <summary>
    /// 柱操作依存の初期化. 
    /// </summary>
    protected override void OnSetUpTransform()
    {
    }

    /// <summary>
    /// 初期化
    /// </summary>
    private void Start()
    {
    }

    public void RequestOneShot()
    {
    }

    public override void KillOneShot()
    {
    }

    public override void OnChangeNextAction()
    {
    }

    #endregion

    /// <summary>
    /// 指定したアニメーションの状態になった事をく通知する。
    /// </summary>
    /// <param name='animID'>
    /// 遷移したアニメーションのID。
    /// </param>
    public void NoteOnSwingSE(PlayerAnim.Anim animID)
    {
    }

    public void NoteOnNoutouSE()
    {
    }


    /// <summary>
    /// 刀身部分を描画する。
    /// </summary>
    /// <param name='_Nodes'>
    /// スケルトンのノード情報。
    /// </param>
    public override void UpdateTransformDraw(PlayerAct.SkeletonNode _Nodes)
    {
    }

    protected override void UpdateTransform(
        Vector3 posR, Quaternion rotR,
        Vector3 posL, Quaternion rotL)
    {
    }

    #region アーム装備系処理

    /// <summary>
    /// Takes the left forearm pose rather than the hand poses UpdateTransform receives.
    /// </summary>
    protected void UpdateTransformArmAttachment(Vector3 posLForearm, Quaternion rotLForearm)
    {
    }

    #endregion

    #region 表示・非表示処理

    /// <summary>
    /// エフェクトを含めた表示、非表示を切り替える。
    /// </summary>
    /// <param name='bEnable'>
    /// true:表示 false:非表示
    /// </param>
    public override void EnableRender(bool bEnable)
    {
    }

    public void SetDrawPattern(DrawPattern _pattern)
    {
    }

    #endregion

    protected void SetArmAttachment(UsageState _usateStatus)
    {
    }

    #region ショットエフェクト処理

    /// <summary>
    /// 納刀エフェクトを発生する。
    /// </summary>
    public void RequestNoutouEffect()
    {
    }

    /// <summary>
    /// 通常攻撃ショットエフェクトリクエスト
    /// </summary>
    public void RequestShotEffect(PlayerAnim anim)
    {
    }

    public override void SetAttackRange()
    {
    }

    #endregion

    /// <summary>
    /// Unity calls OnEnable every time the component becomes enabled, not just once like Start.
    /// </summary>
    void OnEnable()
    {
    }
}
