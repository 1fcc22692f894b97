/*
 * Describes one battle challenge. Type selects the condition to check. Sec, EnemyId and Count hold
 * its numeric parameters. Finish, Extinct and Success name the kill or success method that the
 * condition needs.
 */
using System;

public class BattleChallengeData
{
    public enum eBattleChallengeType    // バトルチャレンジのタイプ
    {
        eNon = 0,
        eNoDamage = 1,              // ノーダメージ.
        eLimitSec = 2,              // 制限時間以内に.
        eCountEnemy = 3,            // 指定回数以内に倒す.
        eFinish = 4,                // 指定の方法で倒す.
        eExtinct = 5,               // ??の殲滅.
        eSuccess = 6,               // 指定方法成功回数.
        eMax = 7,
    };

    public enum eBattleKill
    {
        ePhotonArts = 0,
        eTechnique = 1,
        eJustAttack = 2,
        eFriendAttack = 3,
        eMax = 4,
    };

    public enum eBattleAllKill
    {
        eTechnique = 0,
        eNormalAttack = 1,
        eFriendAttack = 2,
        ePhotonArts = 3,
        eMax = 4,
    };

    public enum eBattleSuccess
    {
        eJustAttack = 0,
        eJustGuard = 1,
        eChargeAttack = 2,
        eCombo3 = 3,
        eMax = 4,
    };

    public eBattleChallengeType Type;
    public string Message;
    public int Sec;
    public int EnemyId;
    public int Count;
    public eBattleKill Finish;
    public eBattleAllKill Extinct;
    public eBattleSuccess Success;


    public BattleChallengeData()
    {
    }

    /// <summary>
    /// Sets Type back to eNon (0) and empties the message and numbers. Each of the three method
    /// selectors is set to its eMax value, which lies one past the last real choice, so none of
    /// them names a method until it is assigned.
    /// </summary>
    public void Init()
    {
        Type = eBattleChallengeType.eNon;
        Message = String.Empty;
        Sec = 0;
        EnemyId = 0;
        Count = 0;
        Finish = eBattleKill.eMax;
        Extinct = eBattleAllKill.eMax;
        Success = eBattleSuccess.eMax;
    }
}
