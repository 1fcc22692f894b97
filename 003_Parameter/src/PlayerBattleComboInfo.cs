/// <summary>
/// Counts consecutive hits. AddComboCount raises the combo and the best-so-far maximum and zeroes
/// the idle timer. Update advances the timer by one frame and zeroes the combo once
/// COMBO_RESET_TIME is reached. The maximum survives these resets and is cleared only by Init.
/// </summary>
public class PlayerBattleComboInfo
{
    public const float COMBO_RESET_TIME = 1.0f; //コンボリセットの時間

    private float m_PrevAttackFromTime;//最後の攻撃から経過した時間
    private int m_MaxComboCount;
    private int m_ComboCount;

    public PlayerBattleComboInfo()
    {

    }

    public void Init()
    {
        this.ClearComboCount();
        this.ClearMaxComboCount();
        this.ClearPrevAttackFromTime();
    }

    // コンボカウント情報クリア.
    private void ClearComboCount()
    {
        this.m_ComboCount = 0;
    }

    // マックスコンボカウント情報クリア.
    private void ClearMaxComboCount()
    {
        this.m_MaxComboCount = 0;
    }

    // 最後の攻撃から経過した時間クリア.
    private void ClearPrevAttackFromTime()
    {
        this.m_PrevAttackFromTime = 0.0f;
    }

    // コンボ
    public void AddComboCount()
    {
        this.m_PrevAttackFromTime = 0.0f;
        // On overflow past int.MaxValue the count wraps negative. It is then reset to 0, and the
        // maximum is raised to (0 - 1) + int.MaxValue, that is int.MaxValue - 1.
        if ((++this.m_ComboCount) < 0)
        {
            this.m_ComboCount = 0;
            if (this.m_MaxComboCount < ((this.m_ComboCount - 1) + int.MaxValue))
            {
                this.m_MaxComboCount = ((this.m_ComboCount - 1) + int.MaxValue);
            }
        }
        else if (this.m_MaxComboCount < this.m_ComboCount)
        {
            this.m_MaxComboCount = this.m_ComboCount;
        }
    }

    public void Update()
    {
        // Uses a fixed frame length rather than measured time. For example, at a FRAME_RATE of 30,
        // about 30 Update calls without a hit clear the combo.
        this.m_PrevAttackFromTime += (1.0f / GameLoop.FRAME_RATE);
        if (COMBO_RESET_TIME <= this.m_PrevAttackFromTime)
        {
            this.ClearComboCount();
            this.ClearPrevAttackFromTime();
        }
    }
}
