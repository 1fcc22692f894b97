/*
 * Base MonoBehaviour for effects: pause, limit and life fields plus virtual start, update, pause,
 * play and stop hooks for subclasses to override.
 */
using UnityEngine;

public class Effect : MonoBehaviour
{
    public bool isPaused;
    public bool isLimited;
    public float life;
    void Start()
    {
    }
    void Update()
    {
    }
    protected virtual void OnStart()
    {
    }
    protected virtual void OnUpdate()
    {
    }
    public virtual void Pause()
    {
    }
    public virtual void Play()
    {
    }
    public virtual void Stop()
    {
    }
}
