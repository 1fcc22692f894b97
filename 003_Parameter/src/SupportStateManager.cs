/*
 * Groups SupportStateTimer objects in an array with a separate count, offering init, pose-for-all
 * and per-state timer calls.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class SupportStateManager
{
    private SupportStateTimer[] m_StateTimers;
    private int m_StateTimersCount;

    public SupportStateManager(int timerCount)
    {
    }

    public void Init()
    {
    }

    public void SetPoseAll(bool flag)
    {
    }

    public void SetSupportStateTimer(int stateID, float stateTimer)
    {
    }
}
