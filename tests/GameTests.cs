using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class GameTests
{
    private static float LifeBar => Play.Find<Image>("LifeBar").fillAmount;
    private static Bubble[] Bubbles => GameObject.FindObjectsOfType<Bubble>();
    private static PoisonCloud[] Clouds => GameObject.FindObjectsOfType<PoisonCloud>();

    // Game with the fly out of play and only the Sequential spawner (maxTime 4, points at x -0.5 and 0.5) running.
    private static void LoadGame()
    {
        Play.Load("Game");
        Play.Run(0.02f);
        GameObject.Find("Fly").SetActive(false);
        foreach (var spawner in GameObject.FindObjectsOfType<BubbleSpawner>().Where(s => s.gameObject.name != "SequentialPositionSource"))
        {
            spawner.StopSpawn();
        }
    }

    [Fact]
    public void SpawnerSpawnsEveryMaxTimeAtItsProvidersNextPoint()
    {
        LoadGame();
        Play.Run(3.9f);
        Assert.Empty(Bubbles);
        Play.Run(0.2f);
        Assert.Equal(-0.5f, Assert.Single(Bubbles).transform.position.x);
        Play.Run(4f);
        Assert.Equal(0.5f, Assert.Single(Bubbles).transform.position.x);
    }

    [Fact]
    public void SpawnerSpawnsOnlyInsideTheSpawnArea()
    {
        LoadGame();
        var spawner = Play.Find<Transform>("SequentialPositionSource");
        spawner.position = new Vector3(-20f, 8f, 0f);
        Play.Run(5f);
        Assert.Empty(Bubbles);
        spawner.position = new Vector3(-1.5f, 8f, 0f);
        Play.Run(4.1f);
        Assert.Single(Bubbles);
    }

    [Fact]
    public void BubbleFallsAtItsVelocity()
    {
        LoadGame();
        Play.Run(4.1f);
        var bubble = Assert.Single(Bubbles).transform;
        var y = bubble.position.y;
        Play.Run(1f);
        Assert.Equal(y - 3f, bubble.position.y, 0.1f);
    }

    [Fact]
    public void HitLowersTheBarExplodesAndReturnsTheBubbleToThePool()
    {
        LoadGame();
        Play.Run(4.1f);
        var bubble = Assert.Single(Bubbles);
        Play.Run(2.45f);
        Assert.Equal(0.9f, LifeBar, 0.001f);
        Assert.True(bubble.GetComponent<Animator>().GetBool(Animator.StringToHash("Explode")));
        Assert.True(bubble.gameObject.activeSelf);
        Play.Run(0.3f);
        Assert.False(bubble.gameObject.activeSelf);
        Play.Run(1.4f);
        Assert.Same(bubble, Assert.Single(Bubbles));
    }

    [Fact]
    public void EmptyBarReloadsTheSceneWithAFullBar()
    {
        LoadGame();
        var life = Play.Find<LifeController>("Player");
        for (var hit = 0; hit < 10; hit++)
        {
            Assert.Same(life, Play.Find<LifeController>("Player"));
            life.TakeDamage(10f);
            Play.Run(0.02f);
        }
        Assert.NotSame(life, Play.Find<LifeController>("Player"));
        Assert.Equal(("Game", 1f), (SceneManager.GetActiveScene().name, LifeBar));
        Play.Run(4.2f);
        Assert.Single(Bubbles);
    }

    [Fact]
    public void ShieldBlocksHitsForFiveSecondsThenCoolsDownForThree()
    {
        LoadGame();
        var shield = Play.Find<BubbleShield>("Player");
        Play.Run(3f);
        Input.Press(KeyCode.Alpha1);
        Play.Run(3f);
        Assert.True(shield.IsSkillActive && shield.transform.position.y > 3f);
        Assert.Empty(Bubbles);
        Assert.Equal(1f, LifeBar);
        Play.Run(2.1f);
        Assert.False(shield.IsSkillActive);
        Input.Press(KeyCode.Alpha1);
        Play.Run(3f);
        Assert.False(shield.IsSkillActive);
        Input.Press(KeyCode.Alpha1);
        Play.Run(0.02f);
        Assert.True(shield.IsSkillActive);
    }

    [Fact]
    public void FlyChasesThePlayerAndBurstsIntoAPoisonCloud()
    {
        Play.Load("Game");
        var fly = GameObject.Find("Fly");
        fly.transform.position = new Vector3(-9f, 0f, 0f);
        Play.Run(0.5f);
        Assert.True(fly.transform.position.x > -7f);
        Play.Run(1f);
        Assert.False(fly);
        Assert.InRange(Assert.Single(Clouds).transform.position.x, -2f, 0f);
    }

    [Fact]
    public void FlyReturnsToItsBoundsWithThePlayerOutOfRangeAndBurstsWithNoHealth()
    {
        Play.Load("Game");
        var fly = Play.Find<Fly>("Fly");
        fly.transform.position = new Vector3(-5f, 0f, 0f);
        Play.Run(0.1f);
        Play.Find<Transform>("Player").position = new Vector3(0f, 100f, 0f);
        Play.Run(3f);
        Assert.InRange(fly.transform.position.x, -13f, -9f);
        fly.TakeDamage(5f);
        Play.Run(0.02f);
        Assert.Empty(Clouds);
        fly.TakeDamage(5f);
        Play.Run(0.02f);
        Assert.False(fly);
        Assert.Single(Clouds);
    }

    [Fact]
    public void PoisonCloudDrainsThePlayerInsideItUntilItIsGone()
    {
        Play.Load("Game");
        GameObject.Find("Fly").transform.position = new Vector3(-1f, 0f, 0f);
        Play.Run(1.04f);
        Assert.Equal(0.9f, LifeBar, 0.01f);
        Play.Run(4.5f);
        Assert.Empty(Clouds);
        Assert.Equal(0.5f, LifeBar, 0.01f);
    }
}
