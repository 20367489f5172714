/*
 * Wraps Unity's ObjectPool of enemies, passing the caller's create, get, release and destroy
 * callbacks, collection check flag, default capacity and maximum size unchanged.
 */
using UnityEngine.Pool;

public class BubblePool
{
    private IObjectPool<Enemy> _bubbles;

    public BubblePool(System.Func<Enemy> onCreate, 
        System.Action<Enemy> onGet, 
        System.Action<Enemy> onRelease, 
        System.Action<Enemy> onDestroy, 
        bool collectionCheck, 
        int defaultCapacity,
        int maxSize)
    {
        _bubbles = new ObjectPool<Enemy>(onCreate, onGet, onRelease, onDestroy, collectionCheck, defaultCapacity, maxSize);
    }

    public void Get()
    {
        // The returned enemy is dropped; its placement happens inside the get callback.
        _bubbles.Get();
    }

    public void Release(Enemy bubble)
    {
        _bubbles.Release(bubble);
    }
}
