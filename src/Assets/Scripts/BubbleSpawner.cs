/*
 * Spawns a bubble each time its countdown runs out while spawning is enabled, using a position
 * provider fed with this object's point transforms in Awake. DoSpawn and StopSpawn come from the
 * area detector and start or pause the countdown.
 */
using AYellowpaper;
using UnityEngine;
using UnityEngine.Events;

public class BubbleSpawner : MonoBehaviour, ISpawner
{
    [SerializeField] private Transform[] positions;
    [SerializeField] private InterfaceReference<IPositionProvider> positionProvider;
    [SerializeField] private float maxTime;

    private Timer _timer;
    
    private void Awake()
    {
        // The provider asset keeps these points, so another spawner calling SetPositions on the
        // same asset replaces them.
        positionProvider.Value.SetPositions(positions);
        _timer = new CountDown(maxTime);
        _timer.OnStop += DoSpawnBubble;
    }

    private void Update()
    {
        _timer.Tick(Time.deltaTime);
    }

    private void DoSpawnBubble()
    {
        BubbleSpawnManager.SpawnBubble(positionProvider.Value);
        // Restarting here turns the single countdown into a repeating spawn every maxTime seconds.
        _timer.Start();
    }

    public void DoSpawn()
    {
        // After a pause this restarts from the full maxTime, because Start resets the remaining
        // time.
        _timer.Start();
    }

    public void StopSpawn()
    {
       _timer.Pause();
    }
    
    private void OnDestroy()
    {
        _timer.OnStop -= DoSpawnBubble;
    }
}
