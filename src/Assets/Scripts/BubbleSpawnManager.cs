/*
 * Owns the bubble pool and exposes static entry points so any script can spawn or release a bubble
 * without a reference to this component. The static calls raise static events that each live
 * manager subscribes to in Awake and leaves in OnDestroy. A spawn sets the position provider on
 * the controller and then takes a bubble from the pool. A release first starts the bubble's death
 * effect and returns it to the pool 0.3 seconds later.
 */
using System;
using System.Collections;
using UnityEngine;

public class BubbleSpawnManager : MonoBehaviour
{
    private BubblePool _bubblePool;
    
    private BubbleController _bubbleController;
    
    /// <summary>
    /// Without collection checks, releasing a bubble that is already in the pool is not detected.
    /// </summary>
    private readonly bool _collectionCheck = false;
    private readonly int _defaultCapacity = 20;
    /// <summary>
    /// Once 100 inactive bubbles are held, each further release destroys the bubble instead of
    /// keeping it.
    /// </summary>
    private readonly int _maxSize = 100;

    private static event Action<IPositionProvider> OnSpawnBubble; 
    private static event Action<Enemy> OnReleaseBubble;

    private void Awake()
    {
        _bubbleController = GetComponent<BubbleController>();
        
        _bubblePool = new BubblePool(_bubbleController.CreateBubble, 
            _bubbleController.GetBubble, 
            _bubbleController.ReleaseBubble, 
            _bubbleController.DestroyBubble,
            _collectionCheck,
            _defaultCapacity,
            _maxSize
        );

        OnSpawnBubble += DoSpawn;
        OnReleaseBubble += DoPreRelease;
    }
    
    private void DoPreRelease(Enemy enemy)
    {
        _bubbleController.PreReleaseBubble(enemy);
        StartCoroutine(DoRelease(enemy));
    }
    
    private IEnumerator DoRelease(Enemy enemy)
    {
        // This is the delay between the Explode trigger and deactivation.
        yield return new WaitForSeconds(0.3f);
        _bubblePool.Release(enemy);
    }

    private void DoSpawn(IPositionProvider positionProvider)
    {
        // Must come before Get, because the pool's get callback reads this provider to place the
        // bubble.
        _bubbleController.SetPositionProvider(positionProvider);
        _bubblePool.Get();
    }
    
    /// <summary>
    /// Does nothing if no manager exists, since the event then has no subscribers.
    /// </summary>
    public static void SpawnBubble(IPositionProvider positionProvider)
    {
        OnSpawnBubble?.Invoke(positionProvider);
    }

    public static void ReleaseBubble(Enemy enemy)
    {
        OnReleaseBubble?.Invoke(enemy);
    }

    private void OnDestroy()
    {
        OnSpawnBubble -= DoSpawn;
        OnReleaseBubble -= DoPreRelease;
    }
}
