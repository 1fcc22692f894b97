/*
 * Holds the tables for one enemy type built on EnemyAct: public animation and sound enums, a
 * private action enum, timing constants and per-action fields, followed by the EnemyAct overrides.
 * EntityEnemy.Init passes the instance to Setup. EntityEnemy then calls UpdateAct every Update and
 * LateUpdateAct every LateUpdate, so these overrides run inside that per-frame loop. The action
 * enum and the animation enum differ in order and length, so an eAct value is not an eAnim index.
 */
using UnityEngine;

public class EnemyAct_0101 : EnemyAct
{
    private const float THINK_INTERVAL_FRAME = 60.0f;
    private const float DISAPPEAR_INTERVAL_FRAME = 30.0f;
    /// <summary>
    /// START0 at 0.2 comes before START1 at 0.675, and like the other timing constants here both
    /// lie between 0 and 1.
    /// </summary>
    private const float STEP_UP_SE_START0_FRAME = 0.2f;
    private const float STEP_UP_SE_START1_FRAME = 0.675f;
    /// <summary>
    /// The attack sound point of 0.4 comes before the attack-hit sound point of 0.5, in the same
    /// order as eAttack and eAttackHit in eAct.
    /// </summary>
    private const float ATTACK_SE_FRAME = 0.4f;
    private const float ATTACK_HIT_SE_FRAME = 0.5f;
    private const float DOWN_ST_SE_FRAME = 0.35714287f;
    private const float CIRCLE_FRAME_MAX = 180.0f;

    /// <summary>
    /// Members count up from 0, so eMax is 26 and can size an array with one slot per animation.
    /// </summary>
    public enum eAnim
    {
        eIdle,
        eIdle2,
        eStepUp,
        eMoveF,
        eMoveF2,
        eStepF,
        eStepB,
        eStepL,
        eStepR,
        eAttackPre,
        eAttack,
        eAttackHit,
        eHold,
        eShock,
        eDamageF,
        eDownSt,
        eDownLp,
        eDownEd,
        eDownDead,
        eDamageBLp,
        eDamageBEd,
        eDamageHSt,
        eDamageHTop,
        eDamageHDown,
        eDamageHEd,
        eDead,
        eMax,
    };
    /// <summary>
    /// Members count up from 0, so eMax is 10, one past eStep at 9.
    /// </summary>
    public enum eSE
    {
        eStay,
        eWalkLp,
        eJump,
        eJumpEd,
        eHikkakiSt,
        eHikkaki,
        eDamage,
        eDown,
        eDead,
        eStep,
        eMax,
    };
    /// <summary>
    /// Each member is the previous one plus 1, so values run from eWait 0 to eDead 27 and eMax is
    /// 28. For example, eAttackPre is eCircleR 6 + 1 = 7. Inserting a member in the middle shifts
    /// every later value, including eMax.
    /// </summary>
    private enum eAct
    {
        eWait = 0,
        eWarning,

        //１回時停止を挟む
        eStepUp = eWarning + 1,

        eMoveF = eStepUp + 1,
        eMoveF2 = eMoveF + 1,
        eCircleL = eMoveF2 + 1,
        eCircleR = eCircleL + 1,

        //攻撃は常にカウンター技（時停止を挟む）
        eAttackPre = eCircleR + 1,
        eAttack = eAttackPre + 1,

        //ダメージヒット時には強制停止
        eAttackHit = eAttack + 1,

        //CHARAからの情報
        eStepF = eAttackHit + 1,
        eStepB = eStepF + 1,
        eStepL = eStepB + 1,
        eStepR = eStepL + 1,
        eDamage = eStepR + 1,
        eHold = eDamage + 1,
        eShock = eHold + 1,

        eBlowUp = eShock + 1,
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

    /// <summary>
    /// Stores eAnim values, which are numbered differently from eAct: eWarning, eCircleL and
    /// eCircleR have no animation of the same name.
    /// </summary>
    private eAnim[] m_eActAnim;
    private bool m_bSetEffect;
    private bool m_bSetSE;
    private float m_fOnCircleFrame;

    protected override void Init()
    {
    }
    protected override void ReInit()
    {
    }

    // アクション番号によるアクション
    protected override void ActMain_Old()
    {
    }

    protected override void SetDamageMotion(ref BattleUtility.DamageResult dmgResult, ref BattleUtility.AttackerParam dmgParam) { }

    public override void Notify(EnemyAnimEventNotifier.eID evID) { }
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

    private void StepUpMain() { }
    private void MoveFMain() { }
    private void CircleLRMain(bool left) { }

    protected override void SetAttackWait() { }
    protected override void AttackMain() { }
    protected override void AttackResultMain(ref BattleUtility.DamageResult dmgResult) { }

    private void AttackEffectMain() { }
    private void AttackHitMain() { }
    private void DownStartMain() { }
    protected override void DeadAfter() { }

    protected override void OnInitAnimation() { }
    protected override void OnInitSE() { }

    public void OnPlayWalkAnim() { }
}
