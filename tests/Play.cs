using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Plays Unity's part as the example does: loads a scene built by Scenes and steps frames.
internal static class Play
{
    public static void Load(string scene)
    {
        Scenes.Register();
        SceneManager.LoadScene(scene);
        Engine.Step(0.02f);
    }

    public static void Run(float seconds)
    {
        // Run(0.5f) steps about 25 frames; the float sum of 0.02f can add one more.
        for (var time = 0f; time < seconds; time += 0.02f)
        {
            Engine.Step(0.02f);
        }
    }

    public static T Find<T>(string name) => GameObject.Find(name).GetComponent<T>();
}
