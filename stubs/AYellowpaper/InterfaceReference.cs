// Replacement for AYellowpaper's InterfaceReference package (no registry serves it): a serializable holder of an Object, read as T.
using System;
using UnityEngine;

namespace AYellowpaper;

[Serializable]
public class InterfaceReference<T> where T : class
{
    [SerializeField] private UnityEngine.Object underlyingValue;

    public T Value
    {
        get => underlyingValue as T;
        set => underlyingValue = value as UnityEngine.Object;
    }
}
