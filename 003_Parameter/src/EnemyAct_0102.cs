/*
 * Defines a second enemy type on EnemyAct with the same layout: public animation and sound enums,
 * a private action enum whose members each add 1 to the previous one, timing constants and
 * per-action fields. These are followed by its EnemyAct overrides, which include ActLateMain. The
 * step-back constants are fractions of the motion length, by their own comments. The move starts
 * at 1/2.80 ≈ 0.357 and ends at 2/2.80 ≈ 0.714, so it spans about 0.357 of the motion, with a
 * movement factor of 6. EntityEnemy drives an instance through Setup, then UpdateAct and
 * LateUpdateAct every frame.
 */
using UnityEngine;

public class EnemyAct_0102 : EnemyAct
{
    /// <summary>
    /// Members count up from 0 to eDead at 20, so eMax is 21.
    /// </summary>
    public enum eAnim
    {
        eIdle,
        eReceiptSt,
        eReceiptMissLp,
        eReceiptEd,
        eMoveF,
        eStepB,
        eStepL,
        eStepR,
        eAttackNear,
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
    /// Members count up from 0, so eMax is 9, one past eGetUp at 8.
    /// </summary>
    public enum eSE
    {
        eWalk,
        eWave,
        eStadby,
        eAttack,
        eKnockback,
        eDead,
        eBlowUp,
        eDown,
        eGetUp,
        eMax,
    };
    /// <summary>
    /// Chained values run from eWait 0 to eDead 22, and eMax is 23. For example, eAttackNear is
    /// eStepB 7 + 1 = 8. With 23 actions against 21 animations, action and animation numbers do not
    /// line up one to one, and inserting an action shifts every later value.
    /// </summary>
    private enum eAct
    {
        eWait = 0,

        eReceiptSt = eWait + 1,
        eReceiptMissLp = eReceiptSt + 1,
        eReceiptEd = eReceiptMissLp + 1,
        eMoveF = eReceiptEd + 1,
        eCircleL = eMoveF + 1,
        eCircleR = eCircleL + 1,
        eStepB = eCircleR + 1,
        eAttackNear = eStepB + 1,
        eHold = eAttackNear + 1,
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

    // ステップバック係数(移動処理で使用)
    private const float STEP_BACK_MOVE_RATE = 6.0f;
    // ステップバック開始座標(動画の秒数/総秒数)
    // ※値が大きいほど開始が遅くなって相対距離は短くなる
    private const float STEP_BACK_START_RATE = (1.0f / 2.80f);
    // ステップバック終了座標(動画の秒数/総秒数)
    // ※値が大きいほど終了が遅くなって相対距離は長くなる
    private const float STEP_BACK_END_RATE = (2.0f / 2.80f);

    private const float CIRCLE_FRAME_MAX = 180.0f;

    /// <summary>
    /// The sound point is written over 23 like the effect rate below it. It comes to 11/23 ≈ 0.478,
    /// which falls 2/23 after the effect start of 9/23 ≈ 0.391, so the effect point comes first in
    /// the motion.
    /// </summary>
    private const float ATTACK_NEAR_SE_FRAME = (11.0f / 23.0f);
    private const float ATTACK_NEAR_EFFECT_START_RATE = (9.0f/23.0f);

    private const float THINK_INTERVAL_FRAME = 60.0f;
    private const float DISAPPEAR_INTERVAL_FRAME = 30.0f;

    /// <summary>
    /// 12/19 ≈ 0.632 of the down-start motion.
    /// </summary>
    private const float DOWN_START_SE_RATE = (12.0f / 19.0f);

    /// <summary>
    /// Typed as eAnim, so its entries are animation numbers, not action numbers.
    /// </summary>
    private eAnim[] m_eActAnim;
    private float m_fOnCircleFrame;
    private bool m_bSetEffect;
    private bool m_bSetSE;
    private bool m_bSeWait;

    // アクション番号によるアクション
    protected override void ActMain_Old()
    {
    }
    protected override void ActLateMain()
    {
    }
    protected override void SetDamageMotion(ref BattleUtility.DamageResult dmgResult, ref BattleUtility.AttackerParam dmgParam) { }


    public override void Notify(EnemyAnimEventNotifier.eID evID) { }
    protected override void Init() { }
    protected override void ReInit() { }
    protected override void SetHold() { }
    protected override void SetWait() { }
    protected override void SetDownLoop() { }
    protected override void SetDownEnd() { }
    protected override void SetBlowTop() { }
    protected override void SetBlowDown() { }
    protected override void SetBlowEnd() { }
    protected override void SetBlowBackEnd() { }
    protected override void SetDownDead() { }
    protected override void SetDeadMotion() { }

    protected override void SetActionRandom() { }
    protected override void SetActionApproach() { }
    protected override void SetActionAvoidL() { }
    protected override void SetActionAvoidR() { }
    protected override void SetActionBack() { }
    protected override void SetActionAttack() { }
    protected override void SetActionTurn() { }
    protected override void SetActionDefault() { }

    public override void SetActionSE() { }
    protected override void StartFreeze() { }

    private void MoveFMain() { }
    private void StepBackMain() { }
    private void CircleLRMain(bool left) { }

    protected override void SetAttackWait() { }
    protected override void AttackMain() { }
    protected override void AttackResultMain(ref BattleUtility.DamageResult dmgResult) { }

    private void AttackNearMain() { }

    protected override void DeadAfter() { }

    protected override void OnInitAnimation() { }
    protected override void OnInitSE() { }


    public void OnPlayAnim() { }
}
