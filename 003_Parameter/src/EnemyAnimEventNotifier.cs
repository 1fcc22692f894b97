using UnityEngine;

// アニメーションイベント通知クラス
// 同一のゲームオブジェクトにアタッチして使用する
public class EnemyAnimEventNotifier : MonoBehaviour
{
    /// <summary>
    /// One entry per animation-event handler below. Keep the two lists in step when adding events.
    /// </summary>
    public enum eID
    {
	    /// <summary>
	    /// The handlers are private and invoked by Unity through animation events by method name.
	    /// Renaming a handler breaks the event in the clip without any compile error.
	    /// </summary>
	    eAttackStart,			// 攻撃応答開始
	    eAttackEnd,				// 攻撃判定終了
        eShockWave,             // 衝撃波エフェクト
        ePressSmoke,            // プレス時の煙
        eStepLSmoke,            // 踏込の煙
        eStepRSmoke,            // 踏込の煙
        eSEStep,                // 踏込SE
        eStepBackLSmoke,        // 後退の煙
        eStepBackRSmoke,        // 後退の煙
        eCameraShake,           // 大カメラゆれ
        eCameraShakeSmall,      // 小カメラゆれ
        eReqPlaySE,             // SEリクエスト
        eReqPlaySE_LoopStart,   // SEリクエスト
        eReqPlaySE_LoopEnd,     // SEリクエスト
    }

    /// <summary>
    /// Null until Initialize is called, so events that fire earlier have no owner to report to.
    /// </summary>
    private EnemyAct parent = null;

    // 初期化
    public void Initialize(EnemyAct _parent)
    {
    }
	
    // ---------------------------
    // 攻撃開始
    private void AttackStart(AnimationEvent animEvent)
    {
	}

    // ---------------------------
    // 攻撃終了
    private void AttackEnd(AnimationEvent animEvent)
    {
    }

    // ---------------------------
    // 衝撃波
    private void EffectShockwave(AnimationEvent animEvent)
    {
    }

    // ---------------------------
    // プレス時の煙
    private void EffectPressSmoke(AnimationEvent animEvent)
    {
    }

    // ---------------------------
    // 踏込の煙（左）
    private void EffectStepLSmoke(AnimationEvent animEvent)
    {
    }

    // ---------------------------
    // 踏込の煙（右）
    private void EffectStepRSmoke(AnimationEvent animEvent)
    {
    }

    // ---------------------------
    // 踏込SE
    private void SEStep(AnimationEvent animEvent)
    {
    }

    // ---------------------------
    // 後退の煙（左）
    private void EffectStepBackLSmoke(AnimationEvent animEvent)
    {
    }

    // ---------------------------
    // 後退の煙（右）
    private void EffectStepBackRSmoke(AnimationEvent animEvent)
    {
    }

    // ---------------------------
    // 剣の振りの中間などでの大カメラゆれ
    private void CameraShake(AnimationEvent animEvent)
    {
    }

    // ---------------------------
    // 剣の振りの中間などでの小カメラゆれ
    private void CameraShakeSmall(AnimationEvent animEvent)
    {
	}

    // ---------------------------
    // SEリクエスト
    private void ReqPlaySE(AnimationEvent animEvent)
    {
	}

    // ---------------------------
    // SEリクエスト
    private void ReqPlaySE_LoopStart(AnimationEvent animEvent)
    {
	}

    // ---------------------------
    // SEリクエスト
    private void ReqPlaySE_LoopEnd(AnimationEvent animEvent)
    {
    }
}
