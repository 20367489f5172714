using System.Reflection;
using AYellowpaper;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Builds the Menu and Game scenes in code, setting the serialized fields as their scene files would.
public static class Scenes
{
    public static void Register()
    {
        SceneManager.Register("Menu", BuildMenu);
        SceneManager.Register("Game", BuildGame);
    }

    private static void BuildMenu()
    {
        var fader = new GameObject("Fader").AddComponent<ScreenFader>().Set("blackPanel", Panel("Black")).Set("whitePanel", Panel("White"));
        var sceneChange = new GameObject("SceneChange").AddComponent<SceneChange>();
        new GameObject("Continue").AddComponent<Button>().onClick.AddListener(() => sceneChange.ChangeScene("Game"));
        var introduction = new GameObject("Introduction").AddComponent<IntroductionScreen>().Set("introductionScreen", Panel("History"));
        var principal = new GameObject("Principal").AddComponent<PrincipalScreen>().Set("startButton", new GameObject("Start").AddComponent<Button>());
        new GameObject("UIManager").AddComponent<UIManager>()
            .Set("principalScreen", principal)
            .Set("introductionScreen", introduction)
            .Set("screenFader", fader);
    }

    private static void BuildGame()
    {
        var player = Make("Player", 0f, 0f, 0.5f);
        var body = player.AddComponent<Rigidbody2D>();
        body.linearDamping = 2f;
        player.AddComponent<BubbleCollision>();
        player.AddComponent<LifeController>().Set("lifeBar", new GameObject("LifeBar").AddComponent<Image>());
        player.AddComponent<PlayerHandler>();
        var shield = new GameObject("Shield");
        shield.SetActive(false);
        player.AddComponent<BubbleShield>().Set("bubbleShield", shield).Set("playerRb", body);

        Make("SpawnArea", 0f, 8f, 3f, true).AddComponent<BubbleAreaDetector>();
        var bubble = Make("Bubble", 0f, 0f, 0.5f);
        bubble.SetActive(false);
        bubble.AddComponent<Bubble>();
        bubble.AddComponent<Animator>();
        bubble.AddComponent<Rigidbody2D>();
        bubble.AddComponent<MoveController>().Set("velocity", 3f);
        bubble.AddComponent<SpriteRenderer>();
        var manager = new GameObject("BubbleSpawnManager");
        manager.AddComponent<BubbleController>().Set("bubblePrefab", bubble);
        manager.AddComponent<BubbleSpawnManager>();
        Spawner<SequentialPositionSource>(-1.5f, 4f, -0.5f, 0.5f);
        Spawner<RandomPositionSource>(-0.5f, 5f, -0.3f, 0.3f);
        Spawner<RandomPositionXSource>(0.5f, 6f, -0.8f, 0.8f);
        Spawner<SequentialRandomPositionXSource>(1.5f, 7f, -1f, 1f);

        var cloud = Make("PoisonCloud", 0f, 0f, 2.5f, true);
        cloud.SetActive(false);
        cloud.AddComponent<PoisonCloud>();
        Make("Fly", -10.5f, 0f).AddComponent<Fly>()
            .Set("poisonCloudPrefab", cloud)
            .Set("movementBoundsMin", new Vector2(-13f, -2f))
            .Set("movementBoundsMax", new Vector2(-9f, 2f))
            .Set("player", player.transform);
    }

    private static void Spawner<T>(float x, float maxTime, float fromX, float toX) where T : ScriptableObject, IPositionProvider, new()
    {
        var provider = new InterfaceReference<IPositionProvider> { Value = ScriptableObject.CreateInstance<T>() };
        Make(typeof(T).Name, x, 8f, 0.5f).AddComponent<BubbleSpawner>()
            .Set("positions", new[] { Make("Point", fromX, 8f).transform, Make("Point", toX, 8f).transform })
            .Set("positionProvider", provider)
            .Set("maxTime", maxTime);
    }

    private static GameObject Make(string name, float x, float y, float radius = 0f, bool isTrigger = false)
    {
        var gameObject = new GameObject(name);
        gameObject.transform.position = new Vector3(x, y, 0f);
        if (radius > 0f)
        {
            var collider = gameObject.AddComponent<CircleCollider2D>();
            collider.radius = radius;
            collider.isTrigger = isTrigger;
        }
        return gameObject;
    }

    private static CanvasGroup Panel(string name)
    {
        var panel = new GameObject(name).AddComponent<CanvasGroup>();
        panel.alpha = 0f;
        panel.interactable = false;
        panel.blocksRaycasts = false;
        return panel;
    }

    private static T Set<T>(this T target, string field, object value)
    {
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
        return target;
    }
}
