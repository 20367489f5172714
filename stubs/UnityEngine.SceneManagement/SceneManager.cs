// Stand-in for Unity's SceneManager: the host registers a builder for each scene with Register.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.SceneManagement;

public static class SceneManager
{
    private static readonly Dictionary<string, Action> _builders = new();
    private static string _pending;
    private static Scene _active;

    internal static bool Building { get; private set; }

    public static void Register(string sceneName, Action build) => _builders[sceneName] = build;

    public static void LoadScene(string sceneName) => _pending = sceneName;

    public static Scene GetActiveScene() => _active;

    internal static void LoadPending()
    {
        if (_pending == null) return;
        GameObject.All.ToList().ForEach(Engine.DestroyNow);
        _active = new Scene(_pending);
        _pending = null;
        Building = true;
        _builders[_active.name]();
        Building = false;
        GameObject.All.ToList().ForEach(g => g.Wake());
    }
}
