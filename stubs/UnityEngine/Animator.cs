// Stand-in for Unity's Animator: plays nothing, remembers the triggers set.
using System.Collections.Generic;

namespace UnityEngine;

public class Animator : Component
{
    private readonly HashSet<int> _triggers = new();

    public static int StringToHash(string name) => name.GetHashCode();

    public void SetTrigger(int id) => _triggers.Add(id);

    public bool GetBool(int id) => _triggers.Contains(id);
}
