using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Plays Unity's part: loads the scenes, steps frames at a fixed time step and gives the player's input.
const float step = 0.02f;
UnityEngine.Random.InitState(1);
Scenes.Register();
SceneManager.LoadScene("Menu");
Engine.Step(step);
Console.WriteLine($"Scene {SceneManager.GetActiveScene().name}: clicking Start");
Find<Button>("Start").onClick.Invoke();
for (var frame = 0; frame < 110; frame++)
{
    Engine.Step(step);
}
Console.WriteLine($"Faded to black and back: black panel alpha {Find<CanvasGroup>("Black").alpha}, history panel alpha {Find<CanvasGroup>("History").alpha}; clicking Continue");
Find<Button>("Continue").onClick.Invoke();
Engine.Step(step);
Console.WriteLine($"Scene {SceneManager.GetActiveScene().name} loaded");

var lifeBar = Find<Image>("LifeBar");
for (var frame = 1; frame <= 6000 && Find<Image>("LifeBar") == lifeBar; frame++)
{
    if (frame == 400)
    {
        Console.WriteLine("Pressing 1");
        Input.Press(KeyCode.Alpha1);
    }
    Engine.Step(step);
    if (frame % 50 == 0)
    {
        var fly = GameObject.Find("Fly");
        Console.WriteLine($"{frame / 50,3}s  life bar {lifeBar.fillAmount:0.00}  shield {(Find<BubbleShield>("Player").IsSkillActive ? "up  " : "down")}"
            + $"  bubbles at y [{string.Join(" ", GameObject.FindObjectsOfType<Bubble>().Select(b => b.transform.position.y.ToString("0.0")))}]"
            + (fly ? $"  fly at ({fly.transform.position.x:0.0}, {fly.transform.position.y:0.0})" : "")
            + (GameObject.FindObjectsOfType<PoisonCloud>().Any() ? "  poison cloud" : ""));
    }
}
Console.WriteLine($"Life bar empty: scene {SceneManager.GetActiveScene().name} reloaded, life bar {Find<Image>("LifeBar").fillAmount:0.00}");

static T Find<T>(string name) => GameObject.Find(name).GetComponent<T>();
