// Stand-in for Unity's Input: the host presses keys with Press.
using System.Collections.Generic;

namespace UnityEngine;

public static class Input
{
    private static readonly HashSet<KeyCode> _pressed = new();

    public static void Press(KeyCode key) => _pressed.Add(key);

    public static bool GetKeyDown(KeyCode key) => _pressed.Contains(key);

    internal static void Clear() => _pressed.Clear();
}
