using UnityEngine;

/// <summary>
/// バトル終了ディレクション用制御クラス。
/// </summary>
public class BattleFinishControl
{
    /// <summary> バトル終了演出再生時間。 </summary>
    private const float BattleFinishPlayTime = 2.1f;  //< バトル終了演出に余韻を発生させるため秒数増加
    /****************************/
    /*        private 変数       */
    /****************************/
    private Typedefine.timer sequenceTimer;
    private Typedefine.timer delayTimer;
    private float delay;
    private GameObject obj;
    private bool isPlaying;
    private bool isFinish;

    /// <summary>
    /// A delay of 0 still leaves delayTimer null, so the effect is created on the first update.
    /// </summary>
    public BattleFinishControl(float _delay = 0)
    {
        this.delay = _delay;
        this.isFinish = false;
    }

    /// <summary>
    /// 更新処理。
    /// </summary>
    public void UpdateBattleFinishEffect()
    {
        //アタマのカウントオン
        if (this.delayTimer != null)
        {
            delayTimer.Countup();
            if (this.delayTimer.IsTimeup())
            {
                //アタマのカウントオン終了のため解放
                this.delayTimer = null;
            }
        }

        //とりあえずDelayあるか判断、無ければ再生開始
        if (isPlaying == false && this.delayTimer == null)
        {
            this.CreateEffect();
        }

        if (this.sequenceTimer != null)
        {
            this.sequenceTimer.Update();
            if (this.sequenceTimer.IsTimeup() == true)
            {
                this.DestroyEffect();
            }
        }
    }

    /// <summary>
    /// 表示演出を作成。
    /// </summary>
    private void CreateEffect()
    {
        // The timer is built only once, so a recreated effect keeps the old timer and does not
        // restart the 2.1 second count.
        if (this.sequenceTimer == null)
        {
            this.sequenceTimer = new Typedefine.timer(BattleFinishPlayTime);
        }

        // The prefab must exist at this Resources path. If it does not, the cast yields null and
        // the next line throws.
        this.obj = MonoBehaviour.Instantiate(Resources.Load("Prefab/BattleEffects/BattleEndDirection/BattleEndDirection")) as GameObject;
        this.obj.name = "BattleFinishControl";
        this.isPlaying = true;
        this.isFinish = false;
    }

    /// <summary>
    /// 表示演出を消去します。
    /// </summary>
    private void DestroyEffect()
    {
        // Only the flags change here. The instantiated object is left in the scene.
        this.isPlaying = false;
        this.isFinish = true;
    }
}
