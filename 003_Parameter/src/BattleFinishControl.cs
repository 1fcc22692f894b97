/*
 * Plays the battle end effect once per instance while the owner calls UpdateBattleFinishEffect
 * every frame. An optional delay timer runs first. Once it is gone, the prefab is instantiated and
 * a 2.1 second sequence timer starts. When that timer runs out, the object is destroyed and
 * isFinish is set so the effect is not created again.
 */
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
    /// <summary>
    /// Null means no delay is pending. The constructor leaves it null for a delay of 0 or less, and
    /// the update clears it when it times out.
    /// </summary>
    private Typedefine.timer delayTimer;
    private float delay;
    private GameObject obj;
    private bool isPlaying;
    private bool isFinish;

    /// <summary>
    /// A delay of 0 leaves delayTimer null, so the effect is created on the first update.
    /// </summary>
    public BattleFinishControl(float _delay = 0)
    {
        this.delay = _delay;
        if (this.delay > 0)
        {
            this.delayTimer = new Typedefine.timer(this.delay);
        }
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
            delayTimer.Update();
            if (this.delayTimer.IsTimeup())
            {
                //アタマのカウントオン終了のため解放
                this.delayTimer = null;
            }
        }

        //とりあえずDelayあるか判断、無ければ再生開始
        if (isPlaying == false && isFinish == false && this.delayTimer == null)
        {
            // Guarded by isPlaying and isFinish, so this runs on one frame only: the frame the
            // delay ends, or the first update when there is no delay.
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
        if (this.sequenceTimer == null)
        {
            this.sequenceTimer = new Typedefine.timer(BattleFinishPlayTime);
        }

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
        GameObject.Destroy(this.obj);
        this.obj = null;
        this.isPlaying = false;
        // isFinish stops the create step in UpdateBattleFinishEffect from spawning the effect
        // again.
        this.isFinish = true;
    }
}
