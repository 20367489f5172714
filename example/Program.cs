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
GameObject.Find("Start").GetComponent<Button>().onClick.Invoke();
Run(2.2f);
Console.WriteLine($"Faded to black and back: black panel alpha {Alpha("Black")}, history panel alpha {Alpha("History")}; clicking Continue");
GameObject.Find("Continue").GetComponent<Button>().onClick.Invoke();
Engine.Step(step);
Console.WriteLine($"Scene {SceneManager.GetActiveScene().name} loaded");

var lifeBar = GameObject.Find("LifeBar").GetComponent<Image>();
for (var frame = 1; frame <= 6000; frame++)
{
    if (frame == 400)
    {
        Console.WriteLine("Pressing 1");
        Input.Press(KeyCode.Alpha1);
    }
    Engine.Step(step);
    if (GameObject.Find("LifeBar").GetComponent<Image>() != lifeBar)
    {
        Console.WriteLine($"Life bar empty: scene {SceneManager.GetActiveScene().name} reloaded, life bar {GameObject.Find("LifeBar").GetComponent<Image>().fillAmount:0.00}");
        break;
    }
    if (frame % 50 == 0)
    {
        var bubbles = GameObject.FindObjectsOfType<Bubble>().Select(b => b.transform.position.y.ToString("0.0"));
        var fly = GameObject.Find("Fly");
        Console.WriteLine($"{frame * step,4:0}s  life bar {lifeBar.fillAmount:0.00}  shield {(GameObject.Find("Player").GetComponent<BubbleShield>().IsSkillActive ? "up  " : "down")}"
            + $"  bubbles at y [{string.Join(" ", bubbles)}]"
            + (fly ? $"  fly at ({fly.transform.position.x:0.0}, {fly.transform.position.y:0.0})" : "")
            + (GameObject.FindObjectsOfType<PoisonCloud>().Length > 0 ? "  poison cloud" : ""));
    }
}

static void Run(float seconds)
{
    for (var time = 0f; time < seconds; time += step)
    {
        Engine.Step(step);
    }
}

static float Alpha(string panel) => GameObject.Find(panel).GetComponent<CanvasGroup>().alpha;
