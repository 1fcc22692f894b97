/*
 * A plain class holding the state for a time-up presentation: a play-time constant of 1.7, a
 * sequence timer, a GameObject reference and a playing flag. Play, Stop and AddSequenceTimer are
 * its public calls.
 */
using UnityEngine;
using Master;
using Definition;

/// <summary>
/// Because it does not derive from MonoBehaviour, Unity calls no lifecycle hooks on it, so an owner
/// must construct it and call its methods.
/// </summary>
public class TimeUpControl
{
    // タイムアップ演出 残滓時間
    private const float TimeUpPlayTime = 1.7f;
    // 演出経過時間
    private Typedefine.timer sequenceTimer;
    // インスタンスオブジェクト
    private GameObject obj;
    // 演出中フラグ
    private bool isPlaying;

    //------------------------------------
    // コンストラクタ
    //------------------------------------
    public TimeUpControl()
    {
    }

    //------------------------------------
    // 演出開始
    //------------------------------------
    public void Play()
    {
    }

    //------------------------------------
    // 演出終了
    //------------------------------------
    public void Stop()
    {
    }

    //------------------------------------
    // 演出のシーケンスタイマー追加
    //------------------------------------
    public void AddSequenceTimer()
    {
    }
}
