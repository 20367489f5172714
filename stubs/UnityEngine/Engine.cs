// Not in Unity: the stand-in's frame, which the host steps at a fixed time step.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine;

public static class Engine
{
    private static readonly List<(GameObject obj, float time)> _destroys = new();

    public static void Step(float deltaTime)
    {
        Time.deltaTime = deltaTime;
        Time.time += deltaTime;
        Time.frameCount++;
        Each(b => b.Begin());
        Each(b => b.Send("FixedUpdate"));
        Physics2D.Simulate();
        Each(b => b.Send("Update"));
        Each(b => b.RunCoroutines());
        var due = _destroys.FindAll(d => d.time <= Time.time);
        _destroys.RemoveAll(due.Contains);
        due.ForEach(d => DestroyNow(d.obj));
        SceneManager.LoadPending();
        Input.Clear();
    }

    internal static void Destroy(GameObject obj, float t) => _destroys.Add((obj, Time.time + t));

    internal static void DestroyNow(GameObject obj)
    {
        if (obj.Destroyed) return;
        obj.Components.OfType<MonoBehaviour>().Where(b => b.IsAwake).ToList().ForEach(b => b.Send("OnDestroy"));
        obj.Destroyed = true;
        obj.Components.ForEach(c => c.Destroyed = true);
        GameObject.All.Remove(obj);
    }

    private static void Each(Action<MonoBehaviour> message)
    {
        foreach (var behaviour in Object.FindObjectsOfType<MonoBehaviour>())
        {
            if (behaviour.gameObject.Alive && behaviour.IsAwake) message(behaviour);
        }
    }
}
