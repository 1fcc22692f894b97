/*
 * Declares the battle control interface. It holds a QTE parameter type and one State value for
 * each phase: battle, QTE, friend assist, dead, menu and finish. It also stores the current QTE
 * parameters and result, the battle end ID and a callback for the end phase. The public methods
 * pair a Run with an End for most phases and add entry points to begin, end and resolve QTE input.
 * Connect and SetBattleEndPhase take a scene object and an end-phase callback.
 */
using UnityEngine;

/// <summary>
/// バトルAPI群。
/// </summary>
public class BattleManager : MonoBehaviour
{
    /// <summary>
    /// Input settings for one QTE: the target enemy, a flick count, the expected direction
    /// sequence, a time limit, and optional slow motion with its speed.
    /// </summary>
    public class QTEParameter
    {
        public enum Direct
        {
            Left,
            Right
        }

        public enum QTEResult
        {
            Judge,
            Success,
            Failure
        }

        public GameObject enemy;
        public bool isFree;
        public int flickCount;
        public Direct[] direct;
        public float limit;
        public bool isSlowMotion;
        public float slowMotionSpeed;

    }

    private enum State
    {
        Possible,
        Impossible,
        Running,
    }
    /*================================================================================*/
    /* バトル制御ヘルパークラス                                                       */
    /*================================================================================*/
    private GameObject connectSceneObject;

    /// <summary>
    /// Starts as None until a battle end ID is stored.
    /// </summary>
    private Definition.BattleEndID BattleEndID = Definition.BattleEndID.None;

    private State stateBattle;       //< 制御処理 バトル
    private State stateQTE;          //< 制御処理 QTE
    private State stateFriendAssist; //< 制御処理 フレンドアシスト
    private State stateDead;         //< 制御処理 デッド演出
    private State stateMenu;         //< 制御処理 メニュー
    private State stateFinish;       //< 制御処理 ゲーム終了演出

    private QTEParameter qteParameter;
    private QTEParameter.QTEResult qteResult;

    private System.Action callBattleEndPhase;

    public void Connect(GameObject _sceneObject)
    {
    }

    /// <summary>
    /// バトルの終了フェイズに移行するときに呼ばれるコールバック
    /// </summary>
    /// <param name="_callBattleEndPhase"></param>
    public void SetBattleEndPhase(System.Action _callBattleEndPhase)
    {
    }

    public void BeginQTEInput(QTEParameter _qteParameter)
    {
    }

    public void EndQTEInput()
    {
    }

    public void QTEInputSuccess()
    {
    }

    public void QTEInputFailure()
    {
    }

    public void RunBattle()
    {
    }

    public void RunQTE()
    {
    }

    public void RunFriendAssist()
    {
    }

    public void RunDead()
    {
    }

    public void RunMenu()
    {
    }

    /// <summary>
    /// バトル終了演出フェイズに移行。
    /// </summary>
    public void RunFinish(Definition.BattleEndID _battleEndID)
    {
    }

    public void EndQTE()
    {
    }

    public void EndFriendAssist()
    {
    }

    public void EndDead()
    {
    }

    public void EndMenu()
    {
    }

    public void EndFinish()
    {
    }

    /// <summary>
    /// 演出用の特殊入力を受けるかどうかの判定。
    /// </summary>
    private void LateUpdate()
    {
    }
}
