/*
 * Each timer holds one state ID, starting at StateInvalidID (-1) to mean no state, plus a float
 * timer starting at zero and a pose flag starting false.
 */
using System.Runtime.CompilerServices;
using UnityEngine;


/// <summary>
/// 支援挙動管理タイマ
/// </summary>
public class SupportStateTimer
{
    public const int StateInvalidID = -1;

    private int m_State = StateInvalidID;
    private float m_Timer = 0f;
    private bool m_bPose = false;

    public SupportStateTimer()
    {
    }

    //初期化
    public void Init()
    {}

    public void SetPose(bool flag){}

    //状態のリセット
    public void ResetState(){}

    //挙動の更新
    public void SetState(int stateID, float stateTimer){}        
}
