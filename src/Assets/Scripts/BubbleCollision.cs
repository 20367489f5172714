/*
 * Reacts to physical contact with any object carrying an Enemy component by running the owner's
 * callback, then handing that enemy to the spawn manager for release.
 */
using System;
using UnityEngine;

public class BubbleCollision : MonoBehaviour
{
    /// <summary>
    /// Holds one callback; SetCollisionCallback replaces it rather than adding to it.
    /// </summary>
    private Action OnCollision;

    public void SetCollisionCallback(Action callback)
    {
        OnCollision = callback;
    }

    private void OnCollisionEnter2D(Collision2D other)
    {
        if (other.transform.TryGetComponent(out Enemy enemy))
        {
            DoCollision(enemy);
        }
    }

    private void DoCollision(Enemy enemy)
    {
        // The callback runs before release, so the owner reacts while the enemy is still active.
        OnCollision?.Invoke();
        BubbleSpawnManager.ReleaseBubble(enemy);
    }
}
