/*
 * Base timer with a current time, an initial time and running flag, plus start and stop events;
 * subclasses decide how Tick changes the time. Start resets the time and fires OnStart only when
 * not running. Stop fires OnStop only when running, and Pause clears the running flag without any
 * event.
 */
using UnityEngine.Events;

public abstract class Timer
{
    protected float Time;
    
    private float _initialTime;

    public bool IsRunning { get; protected set; }
    /// <summary>
    /// Example: 2 s left of 8 gives 0.25.
    /// </summary>
    public float Progress => Time / _initialTime;

    public event UnityAction OnStop;
    public event UnityAction OnStart;

    protected Timer(float initialTime) => SetInitialTime(initialTime);
    
    public void SetInitialTime(float initialTime) => _initialTime = initialTime;

    public virtual void Start()
    {
        // Calling Start on a running timer leaves its time unchanged.
        if (IsRunning) return;
        
        Time = _initialTime;
        IsRunning = true;
        
        OnStart?.Invoke();
    }

    protected virtual void Stop()
    {
        if (!IsRunning) return;
        
        IsRunning = false;
        OnStop?.Invoke();
    }
    
    public void Pause()
    {
        // A later Start resets the time to the initial value instead of resuming.
        IsRunning = false;
    }
    
    public virtual void Tick(float deltaTime){}
}
