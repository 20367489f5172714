// Stand-in for Unity's ObjectPool: reuses released items, keeping at most maxSize.
using System;
using System.Collections.Generic;

namespace UnityEngine.Pool;

public class ObjectPool<T>(Func<T> createFunc, Action<T> actionOnGet, Action<T> actionOnRelease, Action<T> actionOnDestroy,
    bool collectionCheck, int defaultCapacity, int maxSize) : IObjectPool<T> where T : class
{
    private readonly Stack<T> _released = new();

    public T Get()
    {
        var element = _released.Count > 0 ? _released.Pop() : createFunc();
        actionOnGet?.Invoke(element);
        return element;
    }

    public void Release(T element)
    {
        actionOnRelease?.Invoke(element);
        if (_released.Count < maxSize)
        {
            _released.Push(element);
        }
        else
        {
            actionOnDestroy?.Invoke(element);
        }
    }
}
