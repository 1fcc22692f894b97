/*
 * Relays animation events from an enemy's clips to its EnemyAct. Unity invokes each handler by
 * name when a clip reaches an event, and each handler forwards the matching eID to parent.Notify.
 * There is exactly one handler for each of the 14 enum members. Initialize must be called first to
 * set the parent; until then, or if null is passed, every event is dropped without error. The
 * AnimationEvent argument is never forwarded, so the parent only learns which kind of event fired,
 * not its parameters.
 */
using UnityEngine;

// アニメーションイベント通知クラス
// 同一のゲームオブジェクトにアタッチして使用する
public class EnemyAnimEventNotifier : MonoBehaviour
{
    /// <summary>
    /// Members take implicit values 0 to 13 in declaration order. Inserting or reordering members
    /// changes the numbers of the ones after them, for anything that stores them as integers.
    /// </summary>
    public enum eID
    {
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
    /// The only state. It is null until Initialize runs, and each handler checks it before
    /// notifying.
    /// </summary>
    private EnemyAct parent = null;

    // 初期化
    public void Initialize(EnemyAct _parent)
    {
        // Can be called again to redirect later events to a different EnemyAct. Passing null stops
        // forwarding.
        parent = _parent;
    }
	
    // ---------------------------
    // 攻撃開始
    private void AttackStart(AnimationEvent animEvent)
    {
        // Unity finds animation event functions by name, including private ones, on the same
        // GameObject's scripts. Renaming any handler here breaks the link with the event names
        // stored in the clips, and the events stop reaching this method.
        if (parent != null) parent.Notify(eID.eAttackStart);
	}

    // ---------------------------
    // 攻撃終了
    private void AttackEnd(AnimationEvent animEvent)
    {
        if (parent != null) parent.Notify(eID.eAttackEnd);
    }

    // ---------------------------
    // 衝撃波
    private void EffectShockwave(AnimationEvent animEvent)
    {
        // The method name differs in case from the enum member, so the clip's event name must
        // match EffectShockwave exactly, not the enum spelling.
        if (parent != null) parent.Notify(eID.eShockWave);
    }

    // ---------------------------
    // プレス時の煙
    private void EffectPressSmoke(AnimationEvent animEvent)
    {
        if (parent != null) parent.Notify(eID.ePressSmoke);
    }

    // ---------------------------
    // 踏込の煙（左）
    private void EffectStepLSmoke(AnimationEvent animEvent)
    {
        // Left and right steps are separate methods with separate IDs, so the parent can tell
        // which foot the event came from.
        if (parent != null) parent.Notify(eID.eStepLSmoke);
    }

    // ---------------------------
    // 踏込の煙（右）
    private void EffectStepRSmoke(AnimationEvent animEvent)
    {
        if (parent != null) parent.Notify(eID.eStepRSmoke);
    }

    // ---------------------------
    // 踏込SE
    private void SEStep(AnimationEvent animEvent)
    {
        // The method name is a reordering of the enum member, so the clip's event name must match
        // SEStep exactly, not the enum spelling.
        if (parent != null) parent.Notify(eID.eSEStep);
    }

    // ---------------------------
    // 後退の煙（左）
    private void EffectStepBackLSmoke(AnimationEvent animEvent)
    {
        if (parent != null) parent.Notify(eID.eStepBackLSmoke);
    }

    // ---------------------------
    // 後退の煙（右）
    private void EffectStepBackRSmoke(AnimationEvent animEvent)
    {
        if (parent != null) parent.Notify(eID.eStepBackRSmoke);
    }

    // ---------------------------
    // 剣の振りの中間などでの大カメラゆれ
    private void CameraShake(AnimationEvent animEvent)
    {
        // Two strengths of shake are kept as separate events, so the clip chooses the strength by
        // which function name it calls.
        if (parent != null) parent.Notify(eID.eCameraShake);
    }

    // ---------------------------
    // 剣の振りの中間などでの小カメラゆれ
    private void CameraShakeSmall(AnimationEvent animEvent)
    {
        if (parent != null) parent.Notify(eID.eCameraShakeSmall);
	}

    // ---------------------------
    // SEリクエスト
    private void ReqPlaySE(AnimationEvent animEvent)
    {
        // Only the ID is sent, so the parent must decide which sound to play; any string or int
        // set on the clip's event is not passed on.
        if (parent != null) parent.Notify(eID.eReqPlaySE);
	}

    // ---------------------------
    // SEリクエスト
    private void ReqPlaySE_LoopStart(AnimationEvent animEvent)
    {
        // Start and end are separate notifications, so a looping sound started by one event relies
        // on a later LoopEnd event to be stopped.
        if (parent != null) parent.Notify(eID.eReqPlaySE_LoopStart);
	}

    // ---------------------------
    // SEリクエスト
    private void ReqPlaySE_LoopEnd(AnimationEvent animEvent)
    {
        if (parent != null) parent.Notify(eID.eReqPlaySE_LoopEnd);
    }
}
