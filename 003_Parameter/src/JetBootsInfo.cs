/*
 * Declares the state of boot weapons with vernier jets: sound slots, VFX tracers, left and right
 * vernier attach models tied to the Eff_Vernier node keyword, jet EntityEffects and trail nodes. A
 * special attack runs through the PhotonArts_StateID stages held in m_PAStateID, and its effects
 * sit in a PAEffectMeshBank pool whose slots are tracked by index fields starting at -1. Its
 * tuning is fixed: a shot range of 1.1 over 45° (≈ 0.785 rad), a hit range of 2.5 + 0.25 = 2.75
 * over 120° (≈ 2.094 rad), and a hit effect raised 0.5 and turned 15° about Z.
 */
using UnityEngine;

/// <summary>
/// ジェットブーツの状態を管理するクラスです
/// </summary>
public class JetBootsInfo : WeaponInfo
{
    /// <summary>
    /// Counting from 0, eMax is 3.
    /// </summary>
    public enum eSE
    {
        eAttack = 0,
        ePA02_Start,
        ePA02_Hit,
        eMax
    }

    // Node.Eff_Vernier というキーワードを含む。(Eff_Vernierのキーワードを含む　Transform)
    private const string KEYWORD_JETBOOTS_VERNIER_ATTACH_NODE_TR = "Eff_Vernier";

    /// <summary>
    /// 3, matching the three entries m_nMeshBankIndex_PA02_Spark starts with.
    /// </summary>
    private const int PAEffectShellArraySize = 3;

    /// <summary>
    /// 必殺技２の命中時のエフェクト表示位置の調整高さ
    /// </summary>
    private const float PhotonArts2_HitAttack_EffectOffsetHeight = 0.5f;      // 必殺技２の命中時のエフェクト表示位置の調整高さ　0.0fだと、地表面とシンクロしており、プレイヤーに（描画優先度の問題で）めり込んで見える。

    //********************
    /// <summary>
    /// 必殺技２の命中時のエフェクト表示Z回転軸 角度
    /// </summary>
    private const float PhotonArts2_HitAttack_EffectRotationZ = 15.0f;

    /// <summary>
    /// 必殺技２（射撃攻撃）の範囲
    /// </summary>
    private const float PhotonArts2AttackRange = 1.1f;

    /// <summary>
    /// 必殺技２（命中攻撃）の範囲
    /// </summary>
    private const float PhotonArts2HitAttackRange = 2.5f + 0.25f;

    /// <summary>
    /// 必殺技２（射撃攻撃）の攻撃判定となる角度です。
    /// プレイヤーを頂点とした二等辺三角形の底辺に向く頂点の角度分で考えます。
    /// 途中から疾風みたいに攻撃判定が横に広がりに行くので一つ攻撃範囲とは違う値。
    /// </summary>
    private const float PhotonArts2AttackRadian = 45.0f * Mathf.PI / 180;

    /// <summary>
    /// 必殺技２（命中攻撃）の攻撃判定となる角度です。
    /// プレイヤーを頂点とした二等辺三角形の底辺に向く頂点の角度分で考えます。
    /// </summary>
    private const float PhotonArts2HitAttackRadian = 120 * Mathf.PI / 180;

    /// <summary>
    /// None is -1 and the rest count up from 0, so PA02_Start is 0, PA02_Hit 5, PA02_AttackEnd 9
    /// and End 10.
    /// </summary>
    public enum PhotonArts_StateID
    {
        None = -1,
        PA02_Start = 0,
        PA02_Jump,

        PA02_MoveStart,
        PA02_MoveNow,
        PA02_MoveEnd,

        PA02_Hit,
        PA02_HitWait,

        PA02_AttackStart,
        PA02_AttackNow,
        PA02_AttackEnd,

        End
    }

    //-------------------------------------------------
    // オブジェクト参照
    //-------------------------------------------------
    private string[] SE_NAME = null;

    // 攻撃用VFXクラス
    private EffectBandTracer[] m_BandTracerArray;

    /// <summary>
    /// 左側バーニア　Attachモデル
    /// </summary>
    private GameObject m_goVernierNode_L;

    /// <summary>
    /// 右側バーニア　Attachモデル
    /// </summary>
    private GameObject m_goVernierNode_R;


    /// <summary>
    /// VernierTrailNode
    /// </summary>
    private GameObject[] m_goVernierTrailNode;


    /// <summary>
    /// 噴射するバーニア　Effect
    /// </summary>
    private EntityEffect[] m_entityJetBootsVernier;


    /// <summary>
    /// Public so other code can read or set it, but hidden in the Inspector; starts at None.
    /// </summary>
    [HideInInspector]
    public PhotonArts_StateID m_PAStateID = PhotonArts_StateID.None;

    /// <summary>
    /// Values 0 to 3, passed to EffectActivate_PA02_Attack to pick which success effect to show.
    /// </summary>
    public enum PA02_EffectID
    {
        SuccessShockwave,
        SuccessKickLeft,
        SuccessKickRight,
        SuccessRollingSobat
    }

    //===============================================================
    // PAEffectMeshBank
    //===============================================================
    [HideInInspector]
    private PAEffectMeshBank m_PAEffectMeshBank;

    /// <summary>
    /// A fixed pool of PAEffectShell slots sized by the public constructor; KillEffect addresses
    /// one slot by its index.
    /// </summary>
    private class PAEffectMeshBank
    {
        /// <summary>
        /// Pairs an EntityEffect with its ParticleEffectManager.Category and an active flag that
        /// starts false and can only be set from outside.
        /// </summary>
        public class PAEffectShell
        {
            public EntityEffect shell;
            public ParticleEffectManager.Category category;
            private bool m_bIsActive = false;

            public PAEffectShell()
            {
            }

            public bool IsActive
            {
                set
                {
                }
            }

            public void Destroy()
            {
            }
        }

        PAEffectShell[] paEffectShellBank;

        /// <summary>
        /// Private, so outside code must use the sized constructor.
        /// </summary>
        private PAEffectMeshBank()
        {
        }

        public PAEffectMeshBank(int nMeshBankSize)
        {
        }

        private void InitMeshBank(int nMeshBankSize)
        {
        }

        public void DestoryMeshBank()
        {
        }

        /// <summary>
        /// Indexes are those kept in m_nMeshBankIndex_PA02_Move and m_nMeshBankIndex_PA02_Spark,
        /// whose starting value of -1 lies outside any 0-based slot.
        /// </summary>
        public void KillEffect(int nMeshBankIndex)
        {
        }
    };

    // PA02_Move
    private int m_nMeshBankIndex_PA02_Move = -1;

    // PA02_Spark
    private int[] m_nMeshBankIndex_PA02_Spark = { -1, -1, -1 };

    /// <summary>
    /// Starts false per instance, like the same-named field in DualBladeInfo.
    /// </summary>
    private bool IsLoadMirageStepEffectResource = false;

    // ---------------------

    //-----------------------------------
    // 初期化.
    void Start()
    {
    }

    //-----------------------------------
    // 初期化変更.
    protected override void OnInitialize()
    {
    }

    protected override void KillWeaponEffect()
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

    public override void NoteOnWeaponSeByMotEv(int seNum, PlayerAct.TriggerWeaponSeID[] playSe)
    {
    }

    public override void UpdateTransformTidy(PlayerAct.SkeletonNode _Nodes)
    {
    }

    public override void UpdateTransformDraw(PlayerAct.SkeletonNode _Nodes)
    {
    }

    public override void SetAttackRange()
    {
    }
    //-----------------------------------
    // 表示、非表示.
    public override void EnableRender(bool bEnable)
    {
    }

    public override void EnableWeaponBattleEffectResource()
    {
    }

    public override void LoadWeaponEffect()
    {
    }

    public override void EnableWeaponEffect(bool bEnable)
    {
    }


    //-----------------------------------
    public void RequestOneShot()
    {
    }

    public override void KillOneShot()
    {
    }

    public void EnableVernierTrailEffect(bool bEanable)
    {
    }

    //-----------------------------------
    // ルール説明Eff：Start.
    public void EffectActivate_PA02_Start(Transform trPlayerTransform)
    {
    }

    //-----------------------------------
    // 移動中.
    public void EffectActivate_PA02_Move(Transform trPlayerTransform)
    {
    }

    //-----------------------------------
    // 移動終了.
    public void EffectDeactivate_PA02_Move()
    {
    }

    //-----------------------------------
    // 成功：攻撃.
    public void EffectActivate_PA02_Attack(PA02_EffectID effectID, Transform trPlayerTransform)
    {
    }
}
