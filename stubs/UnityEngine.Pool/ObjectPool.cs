// Stand-in for Unity's ObjectPool: reuses released items, keeping at most maxSize.
using System;
using System.Collections.Generic;

namespace UnityEngine.Pool;

public class ObjectPool<T> : IObjectPool<T> where T : class
{
    private readonly Stack<T> _released = new Stack<T>();
    private readonly Func<T> _createFunc;
    private readonly Action<T> _actionOnGet;
    private readonly Action<T> _actionOnRelease;
    private readonly Action<T> _actionOnDestroy;
    private readonly int _maxSize;

    public ObjectPool(Func<T> createFunc, Action<T> actionOnGet, Action<T> actionOnRelease, Action<T> actionOnDestroy,
        bool collectionCheck, int defaultCapacity, int maxSize)
    {
        _createFunc = createFunc;
        _actionOnGet = actionOnGet;
        _actionOnRelease = actionOnRelease;
        _actionOnDestroy = actionOnDestroy;
        _maxSize = maxSize;
    }

    public T Get()
    {
        var element = _released.Count > 0 ? _released.Pop() : _createFunc();
        _actionOnGet?.Invoke(element);
        return element;
    }

    public void Release(T element)
    {
        _actionOnRelease?.Invoke(element);
        if (_released.Count < _maxSize)
        {
            _released.Push(element);
        }
        else
        {
            _actionOnDestroy?.Invoke(element);
        }
    }
}
