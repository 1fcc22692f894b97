/*
 * Defines a third enemy type on EnemyAct. It has receive motions and three attack kinds: blast,
 * smash, and a jump attack split into start, loop and end actions. It also has an attack table of
 * actions, a five-step jump-attack state and extra effect and command fields. Besides the
 * overrides shared with the other enemy types, it overrides AwakeMain, SetEffectActive,
 * NextDownLp, SetEffectDeactivate, ProcessDead and OnSetListSE, and it exposes SetCommand and
 * OnPlayAnim publicly. Its timing constants are fractions written as decimals or as values over
 * 30, for example 13.5/30 = 0.45. The receive angle of 55 degrees becomes about 0.96 radians
 * through Mathf.Deg2Rad.
 */
using UnityEngine;

public class EnemyAct_0103 : EnemyAct
{
    /// <summary>
    /// Members count up from 0 to eDead at 25, so eMax is 26.
    /// </summary>
    public enum eAnim
    {
        eIdle,
        eReceiptSt,
        eReceiptLp,
        eReceiptMissLp,
        eReceiptEd,
        eMoveF,
        eStepB,
        eStepL,
        eStepR,
        eAttackBlast,
        eAttackSmash,
        eAttackJumpSt,
        eAttackJumpLp,
        eAttackJumpEd,
        eHold,
        eShock,
        eDamageF,
        eDownSt,
        eDownLp,
        eDownEd,
        eDownDead,
        eDamageHSt,
        eDamageHTop,
        eDamageHDown,
        eDamageHEd,
        eDead,
        eMax,
    };
    /// <summary>
    /// There are thirteen entries from eWalk 0 to eGetUp 12, so eMax is 13; the blank lines only
    /// group them and do not affect numbering.
    /// </summary>
    public enum eSE
    {
        eWalk,
        eStadby,

        eJumpSt,
        eJumpAttack2,
        eLanding,
        eAttack00,
        eAttack01,

        eWave,

        eKnockback,
        eDead,

        eBlowUp,
        eDown,
        eGetUp,
        eMax,
    };
    /// <summary>
    /// A numbering separate from eSE, with a single entry at 0, so eMax is 1.
    /// </summary>
    public enum ListSE
    {
        eAttack = 0, // 攻撃SEのカウンターセット
        eMax,
    }

    /// <summary>
    /// Chained values run from eWait 0 to eDead 27, and eMax is 28. The attack block runs from
    /// eAttackBlast 9 through eAttackJumpEd 13. Inserting an action in the middle renumbers every
    /// later one.
    /// </summary>
    private enum eAct
    {
        eWait = 0,
        eReceiptSt = eWait + 1,
        eReceiptLp = eReceiptSt + 1,
        eReceiptMissLp = eReceiptLp + 1,
        eReceiptEd = eReceiptMissLp + 1,
        eMoveF = eReceiptEd + 1,
        eCircleL = eMoveF + 1,
        eCircleR = eCircleL + 1,
        eStepB = eCircleR + 1,
        eAttackBlast = eStepB + 1,
        eAttackSmash = eAttackBlast + 1,
        eAttackJumpSt = eAttackSmash + 1,
        eAttackJumpLp = eAttackJumpSt + 1,
        eAttackJumpEd = eAttackJumpLp + 1,
        eHold = eAttackJumpEd + 1,
        eShock = eHold + 1,
        eDamage = eShock + 1,

        eBlowUp = eDamage + 1,
        eBlowTp = eBlowUp + 1,
        eBlowDw = eBlowTp + 1,
        eBlowEd = eBlowDw + 1,
        eBlow2St = eBlowEd + 1,
        eBlow2Ed = eBlow2St + 1,

        eDownSt = eBlow2Ed + 1,
        eDownLp = eDownSt + 1,
        eDownEd = eDownLp + 1,
        eDownDead = eDownEd + 1,

        eDead = eDownDead + 1,

        eMax = eDead + 1,
    };

    private const float CIRCLE_FRAME_MAX = 180.0f;

    private eAnim[] m_eActAnim;
    /// <summary>
    /// Holds eAct values, so its entries name actions rather than animations.
    /// </summary>
    private eAct[] m_eAttackTable;

    private Transform m_EffectTransform;
    private int m_nEffectId;
    private float m_fOnCircleFrame;
    private float m_fCommandFrame;
    private bool m_bCommand;
    private bool m_bSetEffect;
    private bool m_bSetEffect2;
    private bool m_bSetSE;
    private bool m_bSeWait;
    private bool m_bFirstCalculation;
    private bool m_bRecordPlayerPos;
    private bool m_bAttackOk;
    /// <summary>
    /// JumpAttackState is declared further down, which C# allows. Its default value is eState0, the
    /// member numbered 0.
    /// </summary>
    private JumpAttackState m_eJumpAttackState;

    // 受付アクションの角度
    private const float RECEIPT_ACTION_ANGLE = 55.0f * Mathf.Deg2Rad;

    // ステップバック係数(移動処理で使用)
    private const float STEP_BACK_MOVE_RATE = 6.0f;
    // ステップバック開始座標(動画の秒数/総秒数)
    // ※値が大きいほど開始が遅くなって相対距離は短くなる
    private const float STEP_BACK_START_RATE = (1.0f / 2.80f);
    // ステップバック終了座標(動画の秒数/総秒数)
    // ※値が大きいほど終了が遅くなって相対距離は長くなる
    private const float STEP_BACK_END_RATE = (2.0f / 2.80f);

    // 爆撃開始判定フレーム
    private const float ATTACK_BLAST_SE_START0_FRAME = (12.0f / 30.0f);
    /// <summary>
    /// START0 is 12/30 = 0.4 and START1 is 13.5/30 = 0.45, so the two points are 0.05 apart.
    /// </summary>
    private const float ATTACK_BLAST_SE_START1_FRAME = (13.5f/30.0f);

    // 粉砕開始判定フレーム
    private const float ATTACK_SMASH_SE_START0_FRAME = (12.0f / 30.0f);
    /// <summary>
    /// Same two values as the blast pair: 0.4 and 0.45.
    /// </summary>
    private const float ATTACK_SMASH_SE_START1_FRAME = (13.5f/30.0f);

    // ジャンプ開始判定フレーム
    private const float ATTACK_JUMP_SE_START0_FRAME = 0.42f;
    /// <summary>
    /// 0.42 and 0.74 each sit 0.04 before the jump movement's start rate of 0.46 and end rate of
    /// 0.78.
    /// </summary>
    private const float ATTACK_JUMP_SE_START1_FRAME = 0.74f;

    // 爆撃エフェクト生成フレーム(動画の秒数/総秒数)
    private const float ATTACK_BLAST_EFFECT_RATE = 0.5625f;

    // 粉砕エフェクト生成フレーム(動画の秒数/総秒数)
    private const float ATTACK_SMASH_EFFECT00_RATE = (12.0f / 30.0f);
    /// <summary>
    /// Both smash effect rates equal the smash sound points, 0.4 and 0.45, so each effect and its
    /// sound fall at the same point of the motion.
    /// </summary>
    private const float ATTACK_SMASH_EFFECT01_RATE = (13.5f / 30.0f);

    /// <summary>
    /// The range of 5 is one more than the forward distance of 4, and the side distance of 1.5 is
    /// the smallest of the three.
    /// </summary>
    private const float ATTACK_SMASH_LENGHT = 5.0f; // 射程(角度00と01で使用)
    private const float ATTACK_SMASH_FORWARD = 4.0f; // 前方向(角度00と01で使用)
    private const float ATTACK_SMASH_SIDE = 1.5f; // 横方向(角度00と01で使用)
    /// <summary>
    /// 30/60 gives 0.5 seconds.
    /// </summary>
    private const float ATTACK_SMASH_SEC = (30.0f / 60.0f); // 粉砕エフェクトの表示秒数

    // ジャンプ発射生成オフセット(モデル座標だがZは自動的に0.0fになる)
    private const float ATTACK_JUMP_EFFECT_OFFSET = 3.0f;

    // ジャンプ高さ
    private const float ATTACK_JUMP_HEIGHT = 4.0f;
    // ジャンプ動き開始フレーム(動画の秒数/総秒数)
    private const float ATTACK_JUMP_START_RATE = 0.46f;
    // ジャンプ動き終了フレーム(動画の秒数/総秒数)
    private const float ATTACK_JUMP_END_RATE = 0.78f;

    private const float THINK_INTERVAL_FRAME = 60.0f;
    private const float DISAPPEAR_INTERVAL_FRAME = 30.0f;

    /// <summary>
    /// 5/15 ≈ 0.333 of the down-start motion.
    /// </summary>
    private const float DOWN_ST_SE_FRAME = (5.0f / 15.0f);

    // ジャンプ攻撃の状態
    private enum JumpAttackState
    {
        /// <summary>
        /// Values run from 0 to 4 in declaration order.
        /// </summary>
        eState0, // 待機
        eState1, // ジャンプ
        eState2, // 停滞
        eState3, // 落下
        eState4, // 爆撃
    }

    public void SetCommand(float timer) { }

    protected override void AwakeMain() { }
    protected override void Init() { }
    protected override void ReInit() { }
    public override void SetEffectActive(bool active) { }

    // アクション番号によるアクション
    protected override void ActMain_Old() { }
    protected override void ActLateMain() { }
    protected override void SetDamageMotion(ref BattleUtility.DamageResult dmgResult, ref BattleUtility.AttackerParam dmgParam) { }

    public override void Notify(EnemyAnimEventNotifier.eID evID) { }
    protected override void SetHold() { }
    protected override void SetWait() { }
    protected override void NextDownLp() { }
    protected override void SetDownLoop() { }
    protected override void SetDownEnd() { }
    protected override void SetBlowTop() { }
    protected override void SetBlowDown() { }
    protected override void SetBlowEnd() { }
    protected override void SetBlowBackEnd() { }
    protected override void SetDownDead() { }
    protected override void SetDeadMotion() { }

    protected override void SetEffectDeactivate() { }
    protected override void ProcessDead() { }

    protected override void SetActionRandom() { }
    protected override void SetActionApproach() { }
    protected override void SetActionAvoidL() { }
    protected override void SetActionAvoidR() { }
    protected override void SetActionBack() { }
    protected override void SetActionAttack() { }
    protected override void SetActionTurn() { }
    protected override void SetActionDefault() { }

    public override void SetActionSE() { }

    private void MoveFMain() { }
    private void StepBackMain() { }
    private void CircleLRMain(bool left) { }

    protected override void SetAttackWait() { }
    protected override void AttackMain() { }

    private void AttackBlastMain() { }
    private void AttackSmashMain() { }
    private void AttackJumpStartMain() { }
    private void AttackJumpLoopMain() { }

    protected override void DeadAfter() { }

    protected override void OnInitAnimation() { }
    protected override void OnInitSE() { }
    protected override void OnSetListSE() { }

    public void OnPlayAnim() { }

    protected override void StartFreeze() { }
}
