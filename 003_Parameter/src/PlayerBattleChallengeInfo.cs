/// <summary>
/// Records one player's battle results for challenge checks: damage taken, the just attack success
/// count, and flags for how enemies were killed and which attack types succeeded. Callers set the
/// flags through the setters and clear each group through its own Reset or Clear method. Kill
/// flags, last-kill flags, success flags, damage and the count are reset separately, so clearing
/// one group leaves the others as they were.
/// </summary>
public class PlayerBattleChallengeInfo
{
    private PlayerBattleComboInfo m_playerBattleComboInfo;

    private int m_PlayerMaxHp;              // プレイヤーの最大HP.
    private int m_BattleDamage;             // プレイヤーが受けたダメージの合計値.
    private int m_bSuccessJustAttackCount;

    #region ラストアタック敵撃破情報

    private bool m_bKillPhotonArts;         // フォトンアーツで倒した.
    private bool m_bKillTechnique;          // テクニックで倒した.
    private bool m_bKillJustAttack;         // ジャストアタックで倒した.
    private bool m_bKillFriendAttack;       // フレンドアタックで倒した.
    private bool m_bKillNormalAttack;       // 通常攻撃で倒した.

    /// <summary>
    /// These form a separate set from the kill flags above. Normal attack has a kill flag there but
    /// no last-kill field here.
    /// </summary>
    private bool m_bLastKillPhotonArts;     // フォトンアーツで倒した.
    private bool m_bLastKillTechnique;      // テクニックで倒した.
    private bool m_bLastKillJustAttack;     // ジャストアタックで倒した.
    private bool m_bLastKillFriendAttack;   // フレンドアタックで倒した.

    #endregion

    #region 攻撃成功チャレンジ達成状況

    private bool m_bSuccessJustAttack;      // ジャストアタック.
    private bool m_bSuccessJustGuard;       // ジャストガード.
    private bool m_bSuccessChargeAttack;    // 溜め攻撃成功.

    #endregion

    public PlayerBattleChallengeInfo()
    {
    }

    public void Init()
    {
    }

    public void Setup()
    {
    }
    
    public void Update()
    {

    }

    public void ClearSuccessJustAttackCount()
    {
        this.m_bSuccessJustAttackCount = 0;
    }

    public void AddSuccessJustAttackCount()
    {
        this.m_bSuccessJustAttackCount++;
    }

    public void ClearBattlePlayerMaxHp()
    {
        this.m_PlayerMaxHp = 0;
    }

    public void ClearBattleDamage()
    {
        this.m_BattleDamage = 0;
    }

    public void AddBattleDamage(int damage)
    {
        // Caps each single hit at 30 before adding it. Damage 45 adds 30, while damage 12 adds 12.
        // Values of 30 or less are added unchanged, including negative values, which lower the
        // total.
        if (30 < damage)
        {
            damage = 30;
        }
        this.m_BattleDamage += damage;
    }

    // 最後に倒したフラグのリセット
    public void ResetLastKillEnemy()
    {
        this.m_bLastKillPhotonArts = false;
        this.m_bLastKillTechnique = false;
        this.m_bLastKillJustAttack = false;
        this.m_bLastKillFriendAttack = false;
    }

    // 倒したフラグのリセット
    public void ResetKillEnemy()
    {
        this.m_bKillPhotonArts = false;
        this.m_bKillTechnique = false;
        this.m_bKillJustAttack = false;
        this.m_bKillFriendAttack = false;
        this.m_bKillNormalAttack = false;
    }

    // 成功フラグのリセット.
    public void ResetAttackSuccess()
    {
        this.m_bSuccessJustAttack = false;
        this.m_bSuccessJustGuard = false;
        this.m_bSuccessChargeAttack = false;
    }

    public void setKillPhotonArts(bool flag)
    {
        this.m_bKillPhotonArts = flag;
    }

    public void setKillTechnique(bool flag)
    {
        this.m_bKillTechnique = flag;
    }

    public void setKillJustAttack(bool flag)
    {
        this.m_bKillJustAttack = flag;
    }

    public void setKillFriendAttack(bool flag)
    {
        this.m_bKillFriendAttack = flag;
    }

    public void setKillNormalAttack(bool flag)
    {
        this.m_bKillNormalAttack = flag;
    }

    public void setLastKillPhotonArts(bool flag)
    {
        this.m_bLastKillPhotonArts = flag;
    }

    public void setLastKillTechnique(bool flag)
    {
        this.m_bLastKillTechnique = flag;
    }

    public void setLastKillJustAttack(bool flag)
    {
        this.m_bLastKillJustAttack = flag;
    }

    public void setLastKillFriendAttack(bool flag)
    {
        this.m_bLastKillFriendAttack = flag;
    }

    public void setLastKillNormalAttack(bool flag)
    {
    }

    public void setSuccessJustAttack(bool flag)
    {
        this.m_bSuccessJustAttack = flag;
    }

    public void setSuccessJustGuard(bool flag)
    {
        this.m_bSuccessJustGuard = flag;
    }

    public void setSuccessChargeAttack(bool flag)
    {
        this.m_bSuccessChargeAttack = flag;
    }
};
