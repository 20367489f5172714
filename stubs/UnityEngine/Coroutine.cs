// Stand-in for Unity's Coroutine: null waits a frame, WaitForSeconds its time, a Coroutine its end.
using System.Collections;

namespace UnityEngine;

public class Coroutine
{
    private readonly IEnumerator _routine;
    private int _frame;
    private float _resumeAt;
    private Coroutine _awaited;

    internal Coroutine(IEnumerator routine) => _routine = routine;

    internal bool Done { get; private set; }

    internal void Step()
    {
        if (Done || Time.frameCount == _frame || Time.time < _resumeAt || _awaited is { Done: false }) return;
        Resume();
    }

    internal void Resume()
    {
        _frame = Time.frameCount;
        Done = !_routine.MoveNext();
        _awaited = _routine.Current as Coroutine;
        _resumeAt = Time.time + ((_routine.Current as WaitForSeconds)?.Seconds ?? 0f);
    }
}
