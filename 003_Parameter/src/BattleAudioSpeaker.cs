/// <summary>
/// Plays battle sound effects through the inherited Play2D. Each public method passes one fixed
/// string key, made of "SE:" and the effect name, so callers pick a sound by method rather than by
/// key. The private enums list resource, channel and effect IDs, but none of the shown methods read
/// them.
/// </summary>
public class BattleAudioSpeaker : AudioSpeaker2D
{
    private enum ResourceID
    {
        BGM,
        SE,
    }

    private enum ChannelID
    {
        BGM,
        SE1,
        SE2,
    }

    /// <summary>
    /// Entries follow the same order as the play methods below. The methods build their keys as
    /// string literals, so renaming an entry here does not change which sound is played.
    /// </summary>
    private enum SEID
    {
        PlayerChipOn,           /// チップセットのサウンド
        PlayerChipForce1,       /// Force 1 攻撃
        PlayerChipForce2,       /// Force 2 攻撃
        PlayerChipForce3,       /// Force 3 攻撃
        PlayerChipForce4,       /// Force 4 攻撃
        PlayerChipForce5,       /// Force 5 攻撃
        PlayerChipForce6,       /// Force 6 攻撃
        PlayerChipEnemyDown,    /// Enemy Downした時のSE
        PlayerChipCounter,      /// カウンター
        PlayerChipCpCut,        /// CP
        PlayerChipHateDown,     /// H.A.T.E Down
        PlayerChipWeapon,       /// 武器スロットのサウンド
        EnemyBossWarning,       /// ボス出現警告
        PlayerBattleResult,     /// 戦闘終了成功時のサウンド
        ChangeTargetMarker,     /// サブルートを変更した時
        FriendGaugeFull,        /// フレンドゲージ完成
        EnemyDragonRoar,        /// ドラゴン咆哮
        PlayerChipForce18,      /// フォース18
        PlayerChipOnIronwil,    /// SE「アイアンウィル」のSE
        PlayerChipDamageCut,    /// SE「ダメージ減少」のSE
        PlayerChipAttackUp,     /// SE「アタックアップ」のSE
        PlayerChipDeffenceUp,   /// SE「ディフェンスアップ」のSE
        PlayerChipCureHP,       /// SE「HP回復」のSE
    };

    public void PlayerChipOn()
    {
        // Keys are plain string literals, so a typo is not caught at compile time and only shows
        // when Play2D looks the key up.
        Play2D("SE:PlayerChipOn");
    }
    public void PlayerChipForce1()
    {
        Play2D("SE:PlayerChipForce1");
    }
    public void PlayerChipForce2()
    {
        Play2D("SE:PlayerChipForce2");
    }
    public void PlayerChipForce3()
    {
        Play2D("SE:PlayerChipForce3");
    }
    public void PlayerChipForce4()
    {
        Play2D("SE:PlayerChipForce4");
    }
    public void PlayerChipForce5()
    {
        Play2D("SE:PlayerChipForce5");
    }
    public void PlayerChipForce6()
    {
        Play2D("SE:PlayerChipForce6");
    }
    public void PlayerChipEnemyDown()
    {
        Play2D("SE:PlayerChipEnemyDown");
    }
    public void PlayerChipCounter()
    {
        Play2D("SE:PlayerChipCounter");
    }
    public void PlayerChipCpCut()
    {
        Play2D("SE:PlayerChipCpCut");
    }
    public void PlayerChipHateDown()
    {
        Play2D("SE:PlayerChipHateDown");
    }
    public void PlayerChipWeapon()
    {
        Play2D("SE:PlayerChipWeapon");
    }
    public void EnemyBossWarning()
    {
        Play2D("SE:EnemyBossWarning");
    }
    public void PlayerBattleResult()
    {
        Play2D("SE:PlayerBattleResult");
    }
    public void ChangeTargetMarker()
    {
        Play2D("SE:ChangeTargetMarker");
    }
    public void FriendGaugeFull()
    {
        Play2D("SE:FriendGaugeFull");
    }
    public void EnemyDragonRoar()
    {
        Play2D("SE:EnemyDragonRoar");
    }
    public void PlayerChipForce18()
    {
        Play2D("SE:PlayerChipForce18");
    }
    public void PlayerChipOnIronWill()
    {
        // The key spells "Ironwill" with a lowercase w, unlike the method name; the string, not
        // the method name, decides which sound plays.
        Play2D("SE:PlayerChipOnIronwill");
    }
    public void PlayerChipDamageCut()
    {
        Play2D("SE:PlayerChipDamageCut");
    }
    public void PlayerChipAttackUp()
    {
        Play2D("SE:PlayerChipAttackUp");
    }
    public void PlayerChipDeffenceUp()
    {
        Play2D("SE:PlayerChipDeffenceUp");
    }
    public void PlayerChipCureHP()
    {
        Play2D("SE:PlayerChipCureHP");
    }

    /// <summary>
    /// The body is empty and the base setter is not called, so BGM volume set through this class
    /// stays as it was.
    /// </summary>
    public override void SetVolumeBGM(float _volume)
    {
    }

    /// <summary>
    /// As with SetVolumeBGM, the base SE setter is not called, so SE volume is left unchanged.
    /// </summary>
    public override void SetVolumeSE(float _volume)
    {
    }
}
